/*
 * Builds LineItemValueImpl instances for the ORB. Read_Value makes an empty one and lets the
 * stream fill it through _Read, while the four-argument Create serves LineItemValueHelper.Create
 * once Client has registered this factory.
 */
namespace Com.Elrevia.Examples.Ejb.Order
{
	using System;
	using J2ee.Java.Util;
	public sealed class LineItemValueDefaultFactory : LineItemValueValueFactory, Org.Omg.CORBA.Portable.ValueFactory
	{

		public object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
		{
			LineItemValue ret = Create();
			return _is.Read_Value(ret);
		}

		public  LineItemValue Create()
		{
			return new LineItemValueImpl();
		}

		public  LineItemValue Create(int line, String item, System.Int16 quantity, int orderNumber)
		{
			return new LineItemValueImpl(line, item, quantity, orderNumber);
		}

	}

}
