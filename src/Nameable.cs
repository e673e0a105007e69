/// <summary>
/// A named bean reference, the common base of courses, dormitories and students.
/// </summary>
public interface Nameable : NameableOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
}
