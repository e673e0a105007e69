/*
 * Value factory through which the ORB rebuilds incoming Book values: Read_Value makes an empty
 * BookImpl and lets the stream fill its state, while Create builds books locally.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{

using System;

using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA_2_3.Portable;

public class BookDefaultFactory : BookValueFactory, Org.Omg.CORBA.Portable.ValueFactory {


	public BookDefaultFactory()
	{
	}

	public System.Object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
	{
		Book _v = Create();
		return _is.Read_Value(_v);
	}

	public Book Create()
	{
		return new BookImpl();
	}

	public Book Create(System.String title, float price)
	{
		return new BookImpl(title, price);
	}

} // class BookDefaultFactory
}
