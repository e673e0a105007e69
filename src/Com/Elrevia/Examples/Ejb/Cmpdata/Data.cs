/*
 * Joins the data entity's own operations with the EJB object operations.
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata
{
	public interface Data : DataOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
