/*
 * Widget home operations: Create takes two strings and a double, and FindByPrimaryKey takes a
 * string key; both return a Widget reference.
 */
namespace Samples.Ejb.Bmp.Simple.Ejb
{
    using ORBs;
    using System;
    using Org.Omg.CORBA;

    public interface WidgetHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {

        Samples.Ejb.Bmp.Simple.Ejb.Widget Create(System.String arg0 /* arg0 */, System.String arg1 /* arg1 */, System.Double arg2 /* arg2 */);

        Samples.Ejb.Bmp.Simple.Ejb.Widget FindByPrimaryKey(System.String arg0 /* arg0 */);
    }
}
