namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Joins the CustomerHome finder with the EJB home operations.
	/// </summary>
	public interface CustomerHome : CustomerHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
