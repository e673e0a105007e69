namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Joins the CustomerProgRefreshHome finder with the EJB home operations.
	/// </summary>
	public interface CustomerProgRefreshHome : CustomerProgRefreshHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
