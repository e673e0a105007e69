/*
 * Value factory that builds dataPK keys with no arguments or from one int.
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata
{
    using System;

    public interface dataPKValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        dataPK Create();
        dataPK Create(System.Int32 arg0);
    }
}
