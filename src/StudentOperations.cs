/// <summary>
/// Student operations: the inherited name, a read-only courses Collection, and AddCourse and
/// RemoveCourse.
/// </summary>
public interface StudentOperations: NameableOperations, J2ee.Javax.Ejb.EJBObjectOperations
{
    J2ee.Java.Util.Collection courses
    {get;}

    void AddCourse(Course arg0);

    void RemoveCourse(Course arg0);
}
