/*
 * Value factory for PurchaseProblemException values, built either with no arguments or from one
 * string.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{
    using System;

    public interface PurchaseProblemExceptionValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        PurchaseProblemException Create();
        PurchaseProblemException Create(System.String arg0);
    }
}
