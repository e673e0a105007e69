namespace Com.Elrevia.Examples.Ejb.Mergesort
{
	/// <summary>
	/// Joins the sort operations with the EJB object operations, so a single reference serves both.
	/// </summary>
	public interface Sort : SortOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
