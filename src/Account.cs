/// <summary>
/// An account bean reference: its balance with the EJB object operations.
/// </summary>
public interface Account : AccountOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
}
