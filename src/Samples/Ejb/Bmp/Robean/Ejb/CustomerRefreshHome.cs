namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Joins the CustomerRefreshHome finder with the EJB home operations.
	/// </summary>
	public interface CustomerRefreshHome : CustomerRefreshHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
