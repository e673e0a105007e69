namespace Com.Elrevia.Examples.Ejb.Perf
{
	/// <summary>
	/// Joins the bean's own operations with the EJB object operations, so a single reference serves
	/// both.
	/// </summary>
	public interface Session : SessionOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
