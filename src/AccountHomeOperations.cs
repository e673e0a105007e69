/*
 * Account home operations: create from a string and a float, find by string key, or enumerate all.
 */
using System;

public interface AccountHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
{
    Account Create(System.String arg0, System.Single arg1);

    Account FindByPrimaryKey(System.String arg0);

    J2ee.Java.Util.Enumeration FindAllAccounts();
}
