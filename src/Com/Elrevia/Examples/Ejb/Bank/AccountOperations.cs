/*
 * Account operations with a read-only float balance, plus Credit and Debit methods that each take
 * one float.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{
    using System;

    public interface AccountOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        System.Single balance
        {get;}

        void Credit(System.Single arg0);

        void Debit(System.Single arg0);
    }
}
