// Stand-in for parts of the CORBA runtime library that the project names only in using lines;
// each namespace holds the one type that makes it exist.
namespace Org.Omg.PortableInterceptor
{
	/// <summary>Marks a class that sets up interceptors when an ORB starts.</summary>
	public interface ORBInitializer
	{
	}
}

namespace Org.Omg.SendingContext
{
	/// <summary>The sending context of code-set and value-type negotiation.</summary>
	public interface RunTime : Org.Omg.CORBA.Object
	{
	}
}

namespace J2ee.Java.Rmi
{
	/// <summary>Marks an interface whose methods may be called from another process.</summary>
	public interface Remote
	{
	}
}

namespace J2ee.Javax.Ejb.CORBA
{
	/// <summary>Marks the CORBA mapping of the EJB interfaces.</summary>
	public interface EJBMapping
	{
	}
}

namespace J2ee.Javax.Naming
{
	/// <summary>A naming context of the Java naming interface.</summary>
	public interface Context
	{
	}
}

namespace J2ee.Javax.Rmi.CORBA
{
	/// <summary>The server side of an RMI-over-IIOP object.</summary>
	public interface Tie
	{
	}
}

