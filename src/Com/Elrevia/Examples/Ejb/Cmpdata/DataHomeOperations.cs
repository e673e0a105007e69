/*
 * Data home operations: create from one int, or find by a dataPK key.
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata
{
    using System;

    public interface DataHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {
        Data Create(System.Int32 arg0);

        Data FindByPrimaryKey(dataPK arg0);
    }
}
