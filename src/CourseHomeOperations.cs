/*
 * Course home operations: create from a string, an int and a string, find by a CoursePK key, or
 * list all courses or those of a Student.
 */
using System;

public interface CourseHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
{
    Course Create(System.String arg0, System.Int32 arg1, System.String arg2);

    Course FindByPrimaryKey(CoursePK arg0);

    J2ee.Java.Util.Collection FindAll();

    J2ee.Java.Util.Collection FindByStudent(Student arg0);
}
