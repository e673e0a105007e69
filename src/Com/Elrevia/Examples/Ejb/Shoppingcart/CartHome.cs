namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{
	/// <summary>
	/// Joins the cart home's create with the EJB home operations, so a single reference serves both.
	/// </summary>
	public interface CartHome : CartHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
