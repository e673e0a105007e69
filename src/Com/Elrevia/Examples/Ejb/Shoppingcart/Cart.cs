namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{
	/// <summary>
	/// Joins the cart's own operations with the EJB object operations, so a single reference serves
	/// both.
	/// </summary>
	public interface Cart : CartOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
