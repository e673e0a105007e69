namespace Com.Elrevia.Examples.Ejb.Cmpdata
{
	/// <summary>
	/// Joins the home's own operations with the EJB home operations, so a single reference serves
	/// both.
	/// </summary>
	public interface DataHome : DataHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
