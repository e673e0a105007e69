/*
 * Teller operations with a single Transfer method taking two Account references and a float.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{
    using System;

    public interface TellerOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        void Transfer(Account arg0, Account arg1, System.Single arg2);
    }
}
