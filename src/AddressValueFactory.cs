/*
 * CORBA value factory that builds Address values, either with no arguments or from four strings
 * and an int.
 */
using System;

public interface AddressValueFactory : Org.Omg.CORBA.Portable.ValueFactory
{
    Address Create();
    Address Create(System.String arg0, System.String arg1, System.String arg2, System.String arg3, System.Int32 arg4);
}
