using Org.Omg.PortableServer;

using Org.Omg.CORBA;

using J2ee.Javax.Ejb;
/// <summary>
///	Generated from IDL interface "Dormitory"
///	<para>
///	Interface EJB 2.0</para>
/// </summary>

public interface DormitoryOperations
	: NameableOperations, EJBObjectOperations
{
	/// <summary>
	/// The collection is marshalled with CollectionHelper, so every element must itself be
	/// transmittable over IIOP.
	/// </summary>
	J2ee.Java.Util.Collection students
	{
		get;
	}
}
