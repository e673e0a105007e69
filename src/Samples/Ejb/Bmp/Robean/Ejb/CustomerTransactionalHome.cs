namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Joins the CustomerTransactionalHome finder with the EJB home operations.
	/// </summary>
	public interface CustomerTransactionalHome : CustomerTransactionalHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
