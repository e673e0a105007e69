/*
 * Student home operations: create from a string and a Dormitory, find by string key, list all, or
 * filter by Dormitory or by Course.
 */
using System;

public interface StudentHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
{
    Student Create(System.String arg0, Dormitory arg1);

    Student FindByPrimaryKey(System.String arg0);

    J2ee.Java.Util.Collection FindAll();

    J2ee.Java.Util.Collection FindByDormitory(Dormitory arg0);

    J2ee.Java.Util.Collection FindByCourse(Course arg0);
}
