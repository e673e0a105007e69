/*
 * Factory the ORB uses to rebuild the credit-card-expired exception value: Read_Value creates an
 * empty instance and reads its state from the stream, and Create builds one with or without a
 * detail message.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{

using System;

using J2ee.Java.Lang;
using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA_2_3.Portable;

public class CreditCardExpiredExceptionDefaultFactory : CreditCardExpiredExceptionValueFactory, Org.Omg.CORBA.Portable.ValueFactory {


	public CreditCardExpiredExceptionDefaultFactory()
	{
	}

	public System.Object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
	{
		CreditCardExpiredException _v = Create();
		return _is.Read_Value(_v);
	}

	public CreditCardExpiredException Create()
	{
		return new CreditCardExpiredExceptionImpl();
	}

	public CreditCardExpiredException Create(System.String arg0)
	{
		return new CreditCardExpiredExceptionImpl(arg0);
	}

} // class CreditCardExpiredExceptionDefaultFactory
}
