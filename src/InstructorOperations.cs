/*
 * Instructor operations: a read-only int id and SSNumber, plus a readable and writable name,
 * Address, department and float salary.
 */
using System;

public interface InstructorOperations: J2ee.Javax.Ejb.EJBObjectOperations
{
    System.Int32 id
    {get;}

    System.String name
    {get; set;}

    System.String SSNumber
    {get;}

    Address address
    {get; set;}

    System.String department
    {get; set;}

    System.Single salary
    {get; set;}
}
