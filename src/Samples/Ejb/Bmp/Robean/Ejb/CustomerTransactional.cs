namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Joins the CustomerTransactional bean's own members with the EJB object operations; declared here so that this namespace's CustomerTransactional is not taken for another.
	/// </summary>
	public interface CustomerTransactional : CustomerTransactionalOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
