/*
 * Adds to the EJB object operations one read-only string property, greeting.
 */
namespace Samples.Ejb.Stateless.Simple.Ejb
{
	public interface GreeterOperations:J2ee.Javax.Ejb.EJBObjectOperations
	{
		string greeting { get; }
	}
}
