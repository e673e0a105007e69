namespace Samples.Ejb.Bmp.Simple.Ejb
{
	/// <summary>
	/// Joins the storage bin home's create and finders with the EJB home operations.
	/// </summary>
	public interface StorageBinHome : StorageBinHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
