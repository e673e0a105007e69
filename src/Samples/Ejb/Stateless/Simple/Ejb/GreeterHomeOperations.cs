/*
 * Adds to the EJB home operations a parameterless call that yields a Greeter.
 */
namespace Samples.Ejb.Stateless.Simple.Ejb
{
	public interface GreeterHomeOperations:J2ee.Javax.Ejb.EJBHomeOperations
	{
		Greeter Create ();
	}
}
