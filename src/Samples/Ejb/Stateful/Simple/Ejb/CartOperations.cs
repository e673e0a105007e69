/*
 * Cart operations: AddBook and RemoveBook each take one string, and the read-only contents
 * property returns a Java Vector.
 */
namespace Samples.Ejb.Stateful.Simple.Ejb
{
    using ORBs;
    using Org.Omg.CORBA;
    using System;


    public interface CartOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {

        void AddBook(System.String arg0);

        void RemoveBook(System.String arg0);

        /// <summary>
        /// attribute Java/util/Vector:1.0 contents
        /// </summary>
        J2ee.Java.Util.Vector contents
        {get;}
    }
}
