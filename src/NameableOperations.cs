/*
 * Base that adds a read-only string name; the Course, Dormitory and Student operations extend it.
 */
using System;

public interface NameableOperations: J2ee.Javax.Ejb.EJBObjectOperations
{
    System.String name
    {get;}
}
