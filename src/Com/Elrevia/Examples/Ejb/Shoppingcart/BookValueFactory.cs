/*
 * Value factory that builds Book values from a string and a float.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{
    using System;

    public interface BookValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        Book Create(System.String arg0, System.Single arg1);
    }
}
