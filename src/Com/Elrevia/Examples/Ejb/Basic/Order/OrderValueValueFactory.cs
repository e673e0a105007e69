/*
 * Value factory that builds OrderValue objects from an int, three strings and a Java Collection.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order
{
    using System;

    public interface OrderValueValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        OrderValue Create(System.Int32 arg0, System.String arg1, System.String arg2, System.String arg3, J2ee.Java.Util.Collection arg4);
    }
}
