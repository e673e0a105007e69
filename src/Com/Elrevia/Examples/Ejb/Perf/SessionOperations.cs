/*
 * Session operations that all take int arguments: Create and Remove take two ints, while Read and
 * Write are each overloaded to take one or two ints.
 */
namespace Com.Elrevia.Examples.Ejb.Perf
{
    using System;

    public interface SessionOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        void Create(System.Int32 arg0, System.Int32 arg1);

        void Remove(System.Int32 arg0, System.Int32 arg1);

        void Read(System.Int32 arg0);

        void Read(System.Int32 arg0, System.Int32 arg1);

        void Write(System.Int32 arg0);

        void Write(System.Int32 arg0, System.Int32 arg1);
    }
}
