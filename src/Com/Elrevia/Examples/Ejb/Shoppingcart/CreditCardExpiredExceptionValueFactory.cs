/*
 * Value factory for CreditCardExpiredException values, built either with no arguments or from one
 * string.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{
    using System;

    public interface CreditCardExpiredExceptionValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        CreditCardExpiredException Create();
        CreditCardExpiredException Create(System.String arg0);
    }
}
