/*
 * Bank account home operations: create from a string and a float, find by an AccountPK key, or
 * collect matching accounts into a Java Collection using one float argument.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{
    using System;

    public interface AccountHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {
        Account Create(System.String arg0, System.Single arg1);

        Account FindByPrimaryKey(AccountPK arg0);

        J2ee.Java.Util.Collection FindAccountsLargerThan(System.Single arg0);
    }
}
