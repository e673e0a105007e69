/*
 * Builds OrderValueImpl instances for the ORB. Read_Value hands an empty one to the stream to be
 * filled through _Read. The five-argument Create, reached through OrderValueHelper.Create, passes
 * the lines collection, null included, straight to the new order.
 */
namespace Com.Elrevia.Examples.Ejb.Order
{
	using System;
	using J2ee.Java.Util;
	public sealed class OrderValueDefaultFactory : OrderValueValueFactory, Org.Omg.CORBA.Portable.ValueFactory
	{

		public object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
		{
			OrderValue ret = Create();
			return _is.Read_Value(ret);
		}

		public  OrderValue Create()
		{
			return new OrderValueImpl();
		}

		public  OrderValue Create(int orderNumber, String lastName, String firstName, String address, J2ee.Java.Util.Collection lines)
		{
			return new OrderValueImpl(orderNumber, lastName, firstName, address, lines);
		}

	}

}
