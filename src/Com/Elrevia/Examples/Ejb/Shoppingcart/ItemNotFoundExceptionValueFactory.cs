/*
 * Value factory for ItemNotFoundException values, built with no arguments or from one string.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{
    using System;

    public interface ItemNotFoundExceptionValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        ItemNotFoundException Create();
        ItemNotFoundException Create(System.String arg0);
    }
}
