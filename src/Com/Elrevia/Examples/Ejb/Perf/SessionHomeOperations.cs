/*
 * Session home operations; Create takes one string and returns a Session reference.
 */
namespace Com.Elrevia.Examples.Ejb.Perf
{
    using System;

    public interface SessionHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {
        Session Create(System.String arg0);
    }
}
