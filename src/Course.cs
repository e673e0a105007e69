/// <summary>
/// A course bean reference: its name and students with the EJB object operations.
/// </summary>
public interface Course : CourseOperations, Nameable, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
}
