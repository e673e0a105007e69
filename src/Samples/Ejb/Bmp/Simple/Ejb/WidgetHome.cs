namespace Samples.Ejb.Bmp.Simple.Ejb
{
	/// <summary>
	/// Joins the widget home's create and finder with the EJB home operations.
	/// </summary>
	public interface WidgetHome : WidgetHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
