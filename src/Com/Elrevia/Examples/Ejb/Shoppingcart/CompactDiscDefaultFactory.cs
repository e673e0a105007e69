/*
 * Value factory for CompactDisc values: the ORB calls Read_Value, which creates an empty
 * CompactDiscImpl and has the stream fill in its title and price, and Create builds discs
 * directly.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{

using System;

using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA_2_3.Portable;

public class CompactDiscDefaultFactory : CompactDiscValueFactory, Org.Omg.CORBA.Portable.ValueFactory {


	public CompactDiscDefaultFactory()
	{
	}

	public System.Object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
	{
		CompactDisc _v = Create();
		return _is.Read_Value(_v);
	}

	public CompactDisc Create()
	{
		return new CompactDiscImpl();
	}

	public CompactDisc Create(System.String title, float price)
	{
		return new CompactDiscImpl(title, price);
	}

} // class CompactDiscDefaultFactory
}
