namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Joins the AddressHome finder with the EJB home operations.
	/// </summary>
	public interface AddressHome : AddressHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
