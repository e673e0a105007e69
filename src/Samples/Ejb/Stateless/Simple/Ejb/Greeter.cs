namespace Samples.Ejb.Stateless.Simple.Ejb
{
	/// <summary>
	/// Joins the bean's own operations with the EJB EJBObject operations, so a single reference serves
	/// both.
	/// </summary>
	public interface Greeter : GreeterOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
