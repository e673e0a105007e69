namespace Samples.Ejb.Stateless.Simple.Ejb
{
	/// <summary>
	/// Joins the bean's own operations with the EJB EJBHome operations, so a single reference serves
	/// both.
	/// </summary>
	public interface GreeterHome : GreeterHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
