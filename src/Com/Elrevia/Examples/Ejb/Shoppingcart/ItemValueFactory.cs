/*
 * Value factory that builds Item values from a string and a float.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{
    using System;

    public interface ItemValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        Item Create(System.String arg0, System.Single arg1);
    }
}
