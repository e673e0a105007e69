/*
 * Address home operations with a single finder that takes a string key and returns an Address; no
 * Create is declared.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
    using ORBs;
    using System;
    using Org.Omg.CORBA;

    public interface AddressHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {

        Samples.Ejb.Bmp.Robean.Ejb.Address FindByPrimaryKey(System.String arg0 /* arg0 */);
    }
}
