/*
 * Dormitory home operations: create or find by one string, or list all.
 */
using System;

public interface DormitoryHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
{
    Dormitory Create(System.String arg0);

    Dormitory FindByPrimaryKey(System.String arg0);

    J2ee.Java.Util.Collection FindAll();
}
