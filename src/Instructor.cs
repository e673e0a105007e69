/// <summary>
/// Remote Instructor reference, combining its operations with the EJBObject and CORBA object
/// contracts.
/// </summary>
public interface Instructor : InstructorOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
}
