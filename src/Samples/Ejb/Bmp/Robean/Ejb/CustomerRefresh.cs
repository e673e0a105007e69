namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Joins the CustomerRefresh bean's own members with the EJB object operations; declared here so that this namespace's CustomerRefresh is not taken for another.
	/// </summary>
	public interface CustomerRefresh : CustomerRefreshOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
