/*
 * Home operations for CustomerRefresh with one finder that takes a plain string key rather than a
 * PKString value.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
    using ORBs;
    using System;
    using Org.Omg.CORBA;

    public interface CustomerRefreshHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {

        Samples.Ejb.Bmp.Robean.Ejb.CustomerRefresh FindByPrimaryKey(System.String arg0 /* arg0 */);
    }
}
