using Org.Omg.PortableServer;

using Org.Omg.CORBA;

using J2ee.Javax.Ejb;
/// <summary>
///	Generated from IDL interface "Course"
///	<para>
///	Interface EJB 2.0</para>
/// </summary>

public interface CourseOperations
	: NameableOperations, EJBObjectOperations
{
	/// <summary>
	/// Same shape as the dormitory attribute; the elements must be marshallable through
	/// CollectionHelper.
	/// </summary>
	J2ee.Java.Util.Collection students
	{
		get;
	}
}
