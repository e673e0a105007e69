using Org.Omg.PortableServer;

using Org.Omg.CORBA;

using J2ee.Javax.Ejb;
/// <summary>
///	Generated from IDL interface "EnrollmentHome"
///	<para>
///	Interface EJB 2.0</para>
/// </summary>

public partial interface EnrollmentHomeOperations
	: EJBHomeOperations
{
} // interface EnrollmentHomeOperations
