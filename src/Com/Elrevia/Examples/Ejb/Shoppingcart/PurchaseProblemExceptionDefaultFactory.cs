/*
 * Value factory for the purchase-problem exception: Read_Value lets the input stream fill a
 * freshly created empty instance, and the Create overloads build one locally, with or without a
 * detail message.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{

using System;

using J2ee.Java.Lang;
using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA_2_3.Portable;

public class PurchaseProblemExceptionDefaultFactory : PurchaseProblemExceptionValueFactory, Org.Omg.CORBA.Portable.ValueFactory {


	public PurchaseProblemExceptionDefaultFactory()
	{
	}

	public System.Object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
	{
		PurchaseProblemException _v = Create();
		return _is.Read_Value(_v);
	}

	public PurchaseProblemException Create()
	{
		return new PurchaseProblemExceptionImpl();
	}

	public PurchaseProblemException Create(System.String arg0)
	{
		return new PurchaseProblemExceptionImpl(arg0);
	}

} // class PurchaseProblemExceptionDefaultFactory
}
