namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Joins the CustomerProgRefresh bean's own members with the EJB object operations; declared here so that this namespace's CustomerProgRefresh is not taken for another.
	/// </summary>
	public interface CustomerProgRefresh : CustomerProgRefreshOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
