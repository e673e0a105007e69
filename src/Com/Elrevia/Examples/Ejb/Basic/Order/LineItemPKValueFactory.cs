/*
 * Value factory that builds LineItemPK keys with no arguments or from one int.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order
{
    using System;

    public interface LineItemPKValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        LineItemPK Create();
        LineItemPK Create(System.Int32 arg0);
    }
}
