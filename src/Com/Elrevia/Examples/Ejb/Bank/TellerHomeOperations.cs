/*
 * Teller home operations declaring one no-argument Create that returns a Teller reference.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{
    public interface TellerHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {
        Teller Create();
    }
}
