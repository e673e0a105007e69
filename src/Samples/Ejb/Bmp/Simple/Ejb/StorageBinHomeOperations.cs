/*
 * StorageBin home operations: create a bin from two strings and an int, find one by its string
 * primary key, or find one by a widget id string. Both finders return a single StorageBin rather
 * than a collection.
 */
namespace Samples.Ejb.Bmp.Simple.Ejb
{
    using ORBs;
    using System;
    using Org.Omg.CORBA;

    public interface StorageBinHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {

        Samples.Ejb.Bmp.Simple.Ejb.StorageBin Create(System.String arg0 /* arg0 */, System.String arg1 /* arg1 */, System.Int32 arg2 /* arg2 */);

        Samples.Ejb.Bmp.Simple.Ejb.StorageBin FindByPrimaryKey(System.String arg0 /* arg0 */);

        Samples.Ejb.Bmp.Simple.Ejb.StorageBin FindByWidgetId(System.String arg0 /* arg0 */);
    }
}
