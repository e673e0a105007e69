/*
 * Value factory that builds AccountPK keys with no arguments or from one string.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{
    using System;

    public interface AccountPKValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        AccountPK Create();
        AccountPK Create(System.String arg0);
    }
}
