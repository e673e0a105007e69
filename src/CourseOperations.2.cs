/// <summary>
/// Course operations: the inherited read-only name plus a read-only Java Collection of students.
/// </summary>
public interface CourseOperations: NameableOperations, J2ee.Javax.Ejb.EJBObjectOperations
{
    J2ee.Java.Util.Collection students
    {get;}
}
