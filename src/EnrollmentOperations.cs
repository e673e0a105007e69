using Org.Omg.PortableServer;

using Org.Omg.CORBA;

using J2ee.Javax.Ejb;
/// <summary>
///	Generated from IDL interface "Enrollment"
///	<para>
///	Interface EJB 2.0</para>
/// </summary>

public interface EnrollmentOperations
	: EJBObjectOperations
{
}
