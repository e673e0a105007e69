/*
 * Buyer operations covering orders and line items: create each from a value object, link a line
 * item to an order using two ints, run several finders that return Java Collections or one
 * OrderValue, remove all orders, and read a total line item quantity as an int.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order
{
    using System;

    public interface BuyerOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        void CreateOrder(OrderValue arg0);

        void CreateLineItem(LineItemValue arg0);

        void AttachLineItemToOrder(System.Int32 arg0, System.Int32 arg1);

        OrderValue FindOrderByLastName(System.String arg0);

        J2ee.Java.Util.Collection FindOrdersWithoutLineItems();

        J2ee.Java.Util.Collection FindAllOrders();

        J2ee.Java.Util.Collection FindLineItemsOrderedBy(System.String arg0, System.String arg1);

        J2ee.Java.Util.Collection FindLineItemsByAddress(System.String arg0);

        J2ee.Java.Util.Collection FindAllLineItems();

        void RemoveAllOrders();

        System.Int32 totalLineItemQuantity
        {get;}
    }
}
