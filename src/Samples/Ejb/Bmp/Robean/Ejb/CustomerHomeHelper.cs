/*
 * Converts CustomerHome references between plain CORBA objects, Any values and portable streams.
 * Type() builds the interface TypeCode once and keeps it in _tc. Insert tags an Any with that
 * TypeCode, and Extract compares against it before it narrows. Narrow confirms the repository ID
 * before it wraps a foreign reference in a _CustomerHomeStub.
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
	public class CustomerHomeHelper
	{
		/// <summary>
		/// Cached result of Type(); the first call creates it from Id() and the name CustomerHome.
		/// </summary>
		private static Org.Omg.CORBA.TypeCode _tc = null;
		private static System.String _id = "RMI:samples.ejb.bmp.robean.ejb.CustomerHome:0000000000000000";
		public static void  Insert(Org.Omg.CORBA.Any a, CustomerHome t)
		{
			a.Insert_Object((Org.Omg.CORBA.Object) t, Type());
		}
		public static CustomerHome Extract(Org.Omg.CORBA.Any a)
		{
			// A TypeCode mismatch means the Any holds something other than a CustomerHome
			// reference, so it fails with MARSHAL at once.
			if (!a.Type().Equal(Type()))
				throw new Org.Omg.CORBA.MARSHAL();
			try
			{
				return Narrow(a.Extract_Object());
			}
			catch (Org.Omg.CORBA.BAD_PARAM e)
			{
				// Turns Narrow's BAD_PARAM into MARSHAL, so Extract has a single failure type for
				// bad contents.
				throw new Org.Omg.CORBA.MARSHAL(e.Message);
			}
		}
		public static Org.Omg.CORBA.TypeCode Type()
		{
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "CustomerHome");
			}
			return _tc;
		}
		public static string Id()
		{
			return _id;
		}
		// IDLtoC# returns a String,  IDLtoJava returns a char[]  /
		public static CustomerHome Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			// Passing _CustomerHomeStub lets the stream build the proxy as that stub class, which
			// is what the cast to CustomerHome expects.
			return (CustomerHome) istream.Read_Object(typeof(_CustomerHomeStub));
		}
		public static void  Write(Org.Omg.CORBA.Portable.OutputStream ostream, CustomerHome value)
		{
			ostream.Write_Object((Org.Omg.CORBA.Object) value);
		}
		public static CustomerHome Narrow(Org.Omg.CORBA.Object obj)
		{
			// Three outcomes: null for null, the object itself if it already implements
			// CustomerHome, and a new stub if _Is_A accepts Id(). Anything else raises BAD_PARAM.
			if (obj == null)
				return null;
			else if (obj is CustomerHome)
				return (CustomerHome) obj;
			else if (obj._Is_A(Id()))
			{
				_CustomerHomeStub stub = new _CustomerHomeStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
			else
				throw new Org.Omg.CORBA.BAD_PARAM();
		}
		public static CustomerHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			else if (obj is CustomerHome)
				return (CustomerHome) obj;
			else
			{
				// Same wrapping as Narrow but with no _Is_A check; the ObjectImpl cast throws
				// InvalidCastException for other object types.
				_CustomerHomeStub stub = new _CustomerHomeStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
		}
	}
}
