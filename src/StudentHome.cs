/// <summary>
/// The student home reference: its create and finder methods with the EJB home operations.
/// </summary>
public interface StudentHome : StudentHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
}
