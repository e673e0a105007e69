/// <summary>
/// A student bean reference: its name and courses with the EJB object operations.
/// </summary>
public interface Student : StudentOperations, Nameable, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
}
