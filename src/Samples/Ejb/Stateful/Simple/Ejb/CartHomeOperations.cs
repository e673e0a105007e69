/*
 * Cart home operations with two Create overloads that take one or two strings, so callers can
 * choose whether to pass the second string.
 */
namespace Samples.Ejb.Stateful.Simple.Ejb
{
    using ORBs;
    using System;
    using Org.Omg.CORBA;

    public interface CartHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {

        Samples.Ejb.Stateful.Simple.Ejb.Cart Create(System.String arg0 /* arg0 */);

        Samples.Ejb.Stateful.Simple.Ejb.Cart Create(System.String arg0 /* arg0 */, System.String arg1 /* arg1 */);
    }
}
