/*
 * Moves BuyerHome references between the ORB's transport forms: Any values, portable streams and
 * generic CORBA objects. Type lazily builds an interface TypeCode named "BuyerHome" from the id
 * that Id returns and caches it. Insert and Extract tag or check Any values with that TypeCode.
 * Narrow and Unchecked_Narrow turn a generic object into a BuyerHome, building a _BuyerHomeStub
 * around its delegate when the object is not one already.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order{
	using System;
	using Org.Omg.CORBA;

	public class BuyerHomeHelper
	{
		public static void Insert(Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome t)
		{
			a.Insert_Object(t, Type());
		}

		public static Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome Extract(Org.Omg.CORBA.Any a)
		{
			if (!a.Type().Equal(Type()))
				throw new MARSHAL();
			try
			{
				return Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHomeHelper.Narrow(a.Extract_Object());
			}
			catch (BAD_PARAM bp)
			{
				// Narrow raises BAD_PARAM when the object does not support the BuyerHome id.
				// Callers of Extract see it as MARSHAL carrying the same message.
				throw new MARSHAL(bp.Message);
			}
		}

		public BuyerHomeHelper() { }

		private static Org.Omg.CORBA.TypeCode _tc = null;

		public static Org.Omg.CORBA.TypeCode Type()
		{
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHomeHelper.Id(), "BuyerHome");
			}
			return _tc;
		}

		private static string _id = "RMI:com.elrevia.examples.ejb.order.BuyerHome:0000000000000000";

		public static string Id()
		{
			return _id;
		}

		public static Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			// Read_Object is given the stub class so the stream can build a _BuyerHomeStub for the
			// reference it decodes.
			return(Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome) istream.Read_Object(typeof(Com.Elrevia.Examples.Ejb.Basic.Order._BuyerHomeStub));
		}

		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome value)
		{
			ostream.Write_Object(value);
		}

		public static Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			else if (obj is Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome)
				return(Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome) obj;
			else if (obj._Is_A(Id()))
			{
				Com.Elrevia.Examples.Ejb.Basic.Order._BuyerHomeStub stub = new Com.Elrevia.Examples.Ejb.Basic.Order._BuyerHomeStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}

			// Reached by non-null objects that are neither a BuyerHome nor report its id through
			// _Is_A.
			throw new BAD_PARAM();
		}

		public static Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			else if (obj is Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome)
				return(Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome) obj;
			else
			{
				Com.Elrevia.Examples.Ejb.Basic.Order._BuyerHomeStub stub = new Com.Elrevia.Examples.Ejb.Basic.Order._BuyerHomeStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
		}
	}
} // Com.Elrevia.Examples.Ejb.Basic.Order
