/*
 * Converts Buyer references to and from the forms the ORB carries: Any values, portable streams
 * and plain CORBA objects. Insert and Extract tag or check an Any with the interface TypeCode from
 * Type. Type builds that TypeCode once from the repository id returned by Id and then reuses it.
 * Extract hands the stored object to Narrow, which returns it as is when it already is a Buyer, or
 * otherwise wraps it in a _BuyerStub sharing its delegate.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order{
	using System;
	using Org.Omg.CORBA;

	public class BuyerHelper
	{
		public static void Insert(Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Basic.Order.Buyer t)
		{
			a.Insert_Object(t, Type());
		}

		public static Com.Elrevia.Examples.Ejb.Basic.Order.Buyer Extract(Org.Omg.CORBA.Any a)
		{
			// The TypeCode check comes first, so an Any holding some other type fails with MARSHAL
			// before extraction is attempted. A BAD_PARAM from Narrow is rethrown as MARSHAL with
			// the same message.
			if (!a.Type().Equal(Type()))
				throw new MARSHAL();
			try
			{
				return Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHelper.Narrow(a.Extract_Object());
			}
			catch (BAD_PARAM bp)
			{
				throw new MARSHAL(bp.Message);
			}
		}

		public BuyerHelper() { }

		private static Org.Omg.CORBA.TypeCode _tc = null;

		public static Org.Omg.CORBA.TypeCode Type()
		{
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHelper.Id(), "Buyer");
			}
			return _tc;
		}

		private static string _id = "RMI:com.elrevia.examples.ejb.order.Buyer:0000000000000000";

		public static string Id()
		{
			return _id;
		}

		public static Com.Elrevia.Examples.Ejb.Basic.Order.Buyer Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			return(Com.Elrevia.Examples.Ejb.Basic.Order.Buyer) istream.Read_Object(typeof(Com.Elrevia.Examples.Ejb.Basic.Order._BuyerStub));
		}

		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Basic.Order.Buyer value)
		{
			ostream.Write_Object(value);
		}

		public static Com.Elrevia.Examples.Ejb.Basic.Order.Buyer Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			else if (obj is Com.Elrevia.Examples.Ejb.Basic.Order.Buyer)
				return(Com.Elrevia.Examples.Ejb.Basic.Order.Buyer) obj;
			else if (obj._Is_A(Id()))
			{
				// Reached only when the object confirms through _Is_A that it supports the Buyer
				// id. The new stub takes over the object's delegate, so its calls reach the same
				// target.
				Com.Elrevia.Examples.Ejb.Basic.Order._BuyerStub stub = new Com.Elrevia.Examples.Ejb.Basic.Order._BuyerStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}

			throw new BAD_PARAM();
		}

		public static Com.Elrevia.Examples.Ejb.Basic.Order.Buyer Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			else if (obj is Com.Elrevia.Examples.Ejb.Basic.Order.Buyer)
				return(Com.Elrevia.Examples.Ejb.Basic.Order.Buyer) obj;
			else
			{
				// Unlike Narrow, no _Is_A check is made here. Any non-null object that is not
				// already a Buyer is wrapped in a stub built around its delegate.
				Com.Elrevia.Examples.Ejb.Basic.Order._BuyerStub stub = new Com.Elrevia.Examples.Ejb.Basic.Order._BuyerStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
		}
	}
} // Com.Elrevia.Examples.Ejb.Basic.Order
