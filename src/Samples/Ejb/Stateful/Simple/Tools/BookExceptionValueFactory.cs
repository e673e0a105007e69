/*
 * Declares a CORBA value factory that builds BookException values, with no argument or from one
 * string.
 */
using Org.Omg.CORBA.Portable;

namespace Samples.Ejb.Stateful.Simple.Tools
{
	public interface BookExceptionValueFactory:ValueFactory
	{
		BookException Create ();

		BookException Create (string arg0);
	}
}
