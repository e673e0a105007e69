/*
 * Instructor home operations: create from six values that include an Address, find one by int key
 * or by another Instructor, or collect instructors by Address or by a string array.
 */
using System;

public interface InstructorHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
{
    Instructor Create(System.Int32 arg0, System.String arg1, System.String arg2, Address arg3, System.String arg4, System.Single arg5);

    Instructor FindByPrimaryKey(System.Int32 arg0);

    Instructor FindByInstructor(Instructor arg0);

    J2ee.Java.Util.Collection FindByAddress(Address arg0);

    J2ee.Java.Util.Collection FindInStates(System.String[] arg0);
}
