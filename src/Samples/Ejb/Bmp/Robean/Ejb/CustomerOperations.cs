/*
 * Customer operations: a read-only double balance, plus DoCredit and DoDebit, each of which takes
 * one double.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
    using ORBs;
    using Org.Omg.CORBA;
    using System;


    public interface CustomerOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        /// <summary>
        /// attribute double balance
        /// </summary>
        System.Double balance
        {get;}

        void DoCredit(System.Double arg0);

        void DoDebit(System.Double arg0);
    }
}
