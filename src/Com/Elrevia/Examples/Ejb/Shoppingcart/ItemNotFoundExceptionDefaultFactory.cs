/*
 * Value factory for the item-not-found exception: Read_Value gives the input stream an empty
 * instance to fill, and the Create overloads build one directly, optionally carrying a detail
 * message.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{

using System;

using J2ee.Java.Lang;
using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA_2_3.Portable;

public class ItemNotFoundExceptionDefaultFactory : ItemNotFoundExceptionValueFactory, Org.Omg.CORBA.Portable.ValueFactory {


	public ItemNotFoundExceptionDefaultFactory()
	{
	}

	public System.Object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
	{
		ItemNotFoundException _v = Create();
		return _is.Read_Value(_v);
	}

	public ItemNotFoundException Create()
	{
		return new ItemNotFoundExceptionImpl();
	}

	public ItemNotFoundException Create(System.String arg0)
	{
		return new ItemNotFoundExceptionImpl(arg0);
	}

} // class ItemNotFoundExceptionDefaultFactory
}
