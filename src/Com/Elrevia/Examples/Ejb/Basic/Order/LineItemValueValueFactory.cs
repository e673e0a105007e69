/*
 * Value factory that builds LineItemValue objects from an int, a string, a short and an int.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order
{
    using System;

    public interface LineItemValueValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        LineItemValue Create(System.Int32 arg0, System.String arg1, System.Int16 arg2, System.Int32 arg3);
    }
}
