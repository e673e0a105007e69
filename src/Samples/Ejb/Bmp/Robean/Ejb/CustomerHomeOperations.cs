/*
 * Customer home operations with one finder keyed by a PKString value; no Create is declared.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
    using ORBs;
    using Org.Omg.CORBA;

    public interface CustomerHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {

        Samples.Ejb.Bmp.Robean.Ejb.Customer FindByPrimaryKey(Samples.Ejb.Bmp.Robean.Ejb.PKString arg0 /* arg0 */);
    }
}
