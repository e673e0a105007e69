namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Joins the Customer bean's own members with the EJB object operations; declared here so that this namespace's Customer is not taken for another.
	/// </summary>
	public interface Customer : CustomerOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
