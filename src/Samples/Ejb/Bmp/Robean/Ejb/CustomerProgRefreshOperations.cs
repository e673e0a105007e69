/*
 * CustomerProgRefresh operations that expose only a read-only double balance, with no credit or
 * debit methods, unlike Customer.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
    using ORBs;
    using Org.Omg.CORBA;
    using System;


    public interface CustomerProgRefreshOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        /// <summary>
        /// attribute double balance
        /// </summary>
        System.Double balance
        {get;}
    }
}
