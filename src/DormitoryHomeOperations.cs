using Org.Omg.PortableServer;

using Org.Omg.CORBA;

using J2ee.Javax.Ejb;

using J2ee.Java.Util;
/// <summary>
///	Generated from IDL interface "DormitoryHome"
///	<para>
///	Interface EJB 2.0</para>
/// </summary>

public interface DormitoryHomeOperations
	: EJBHomeOperations
{
	/// <summary>
	/// The name serves as the argument to Create and as the primary key in the lookup, which ties a
	/// dormitory's identity to its name.
	/// </summary>
	Dormitory Create(string name);
	Dormitory FindByPrimaryKey(string name);
	/// <summary>
	/// The result is a collection of dormitory references, possibly empty.
	/// </summary>
	Collection FindAll();
} // interface DormitoryHomeOperations
