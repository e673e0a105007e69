/*
 * Buyer home operations declaring one no-argument Create that returns a Buyer reference.
 */
namespace Com.Elrevia.Examples.Ejb.Order
{
    public interface BuyerHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {
        Buyer Create();
    }
}
