/// <summary>
/// The instructor home reference: its create and finder methods with the EJB home operations.
/// </summary>
public interface InstructorHome : InstructorHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
}
