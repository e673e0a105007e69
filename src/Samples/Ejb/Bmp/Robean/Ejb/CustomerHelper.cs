/*
 * Converts Customer object references to and from Any values and portable streams. Type() builds
 * the interface TypeCode once and keeps it in _tc. Insert uses that TypeCode and Extract checks
 * against it. Narrow checks the repository ID before it wraps a foreign reference in a
 * _CustomerStub, while Unchecked_Narrow wraps without checking.
 */
using System;
using Org.Omg.CORBA;
namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Generated  by the IDL-to-C#  Compiler (portable,  version 3.1, build
	/// 1.9.3 ) from Samples_Ejb_Bmp_Robean_Ejb.IDL Wednesday, September 01, 2004 
	/// 10:21:11  PM EDT /
	/// </summary>
	public class CustomerHelper
	{
		/// <summary>
		/// Null until the first call to Type(), which builds it once and keeps it.
		/// </summary>
		private static Org.Omg.CORBA.TypeCode _tc = null;
		private static System.String _id = "RMI:samples.ejb.bmp.robean.ejb.Customer:0000000000000000";
		public static void  Insert(Org.Omg.CORBA.Any a, Customer t)
		{
			a.Insert_Object((Org.Omg.CORBA.Object) t, Type());
		}
		public static Customer Extract(Org.Omg.CORBA.Any a)
		{
			// An Any whose TypeCode is not the Customer interface TypeCode is rejected with
			// MARSHAL before extraction.
			if (!a.Type().Equal(Type()))
				throw new Org.Omg.CORBA.MARSHAL();
			try
			{
				return Narrow(a.Extract_Object());
			}
			catch (Org.Omg.CORBA.BAD_PARAM e)
			{
				// BAD_PARAM from Narrow is rethrown as MARSHAL with the same message.
				throw new Org.Omg.CORBA.MARSHAL(e.Message);
			}
		}
		public static Org.Omg.CORBA.TypeCode Type()
		{
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "Customer");
			}
			return _tc;
		}
		public static string Id()
		{
			return _id;
		}
		// IDLtoC# returns a String,  IDLtoJava returns a char[]  /
		public static Customer Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			return (Customer) istream.Read_Object(typeof(_CustomerStub));
		}
		public static void  Write(Org.Omg.CORBA.Portable.OutputStream ostream, Customer value)
		{
			ostream.Write_Object((Org.Omg.CORBA.Object) value);
		}
		public static Customer Narrow(Org.Omg.CORBA.Object obj)
		{
			// An object that already implements Customer is returned unchanged. Any other object
			// must pass _Is_A for Id() before it is wrapped; otherwise BAD_PARAM is thrown.
			if (obj == null)
				return null;
			else if (obj is Customer)
				return (Customer) obj;
			else if (obj._Is_A(Id()))
			{
				_CustomerStub stub = new _CustomerStub();
				// The new stub shares the original reference's delegate, so both refer to the same
				// remote object.
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
			else
				throw new Org.Omg.CORBA.BAD_PARAM();
		}
		public static Customer Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			else if (obj is Customer)
				return (Customer) obj;
			else
			{
				// Wraps without asking _Is_A; the cast still throws InvalidCastException if obj is
				// not an ObjectImpl.
				_CustomerStub stub = new _CustomerStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
		}
	}
}
