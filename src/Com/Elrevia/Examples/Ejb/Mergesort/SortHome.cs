namespace Com.Elrevia.Examples.Ejb.Mergesort
{
	/// <summary>
	/// Joins the home's create with the EJB home operations, so a single reference serves both.
	/// </summary>
	public interface SortHome : SortHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
