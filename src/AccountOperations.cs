/*
 * Account operations that add a readable and writable float balance to the EJB object operations.
 */
using System;

public interface AccountOperations: J2ee.Javax.Ejb.EJBObjectOperations
{
    System.Single balance
    {get; set;}
}
