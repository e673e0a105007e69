/*
 * Value factory that builds CompactDisc values from a string and a float.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{
    using System;

    public interface CompactDiscValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        CompactDisc Create(System.String arg0, System.Single arg1);
    }
}
