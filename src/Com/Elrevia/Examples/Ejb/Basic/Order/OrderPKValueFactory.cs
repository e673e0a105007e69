/*
 * Value factory that builds OrderPK keys with no arguments or from one int.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order
{
    using System;

    public interface OrderPKValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        OrderPK Create();
        OrderPK Create(System.Int32 arg0);
    }
}
