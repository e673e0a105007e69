namespace Samples.Ejb.Bmp.Simple.Ejb
{
	/// <summary>
	/// Joins the widget's own attributes with the EJB object operations, so a single reference serves both.
	/// </summary>
	public interface Widget : WidgetOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}
}
