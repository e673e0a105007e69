/*
 * Cart home operations; Create takes two strings and a Java Date and returns a Cart.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{
    using System;

    public interface CartHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {
        Cart Create(System.String arg0, System.String arg1, J2ee.Java.Util.Date arg2);
    }
}
