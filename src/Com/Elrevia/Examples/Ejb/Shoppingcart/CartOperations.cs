/*
 * Cart operations: add or remove an Item, read a float total price and a Java List of contents,
 * call Purchase, and read Book and CompactDisc values.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{
    using System;

    public interface CartOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        void AddItem(Item arg0);

        void RemoveItem(Item arg0);

        System.Single totalPrice
        {get;}

        J2ee.Java.Util.List contents
        {get;}

        void Purchase();

        Book book
        {get;}

        CompactDisc compactDisc
        {get;}
    }
}
