namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Joins the Address bean's own members with the EJB object operations; declared here so that this namespace's Address is not taken for another.
	/// </summary>
	public interface Address : AddressOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
