/*
 * Home operations for CustomerProgRefresh with one finder keyed by PKString1, not by the PKString
 * that Customer uses.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
    using ORBs;
    using Org.Omg.CORBA;

    public interface CustomerProgRefreshHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {

        Samples.Ejb.Bmp.Robean.Ejb.CustomerProgRefresh FindByPrimaryKey(Samples.Ejb.Bmp.Robean.Ejb.PKString1 arg0 /* arg0 */);
    }
}
