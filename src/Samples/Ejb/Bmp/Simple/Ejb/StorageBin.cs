namespace Samples.Ejb.Bmp.Simple.Ejb
{
	/// <summary>
	/// Joins the storage bin's own attributes with the EJB object operations.
	/// </summary>
	public interface StorageBin : StorageBinOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
