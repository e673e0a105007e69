/*
 * Converts AddressHome object references to and from the forms CORBA uses in Any values and on the
 * wire. Insert and Extract move a reference into and out of an Any tagged with the interface
 * TypeCode from Type(). Read and Write move it through portable streams. Narrow and
 * Unchecked_Narrow turn a plain CORBA object into an AddressHome, and Extract relies on Narrow for
 * that step.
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
	public class AddressHomeHelper
	{
		/// <summary>
		/// Built on the first call to Type() and reused by every later call, including the check in
		/// Extract.
		/// </summary>
		private static Org.Omg.CORBA.TypeCode _tc = null;
		private static System.String _id = "RMI:samples.ejb.bmp.robean.ejb.AddressHome:0000000000000000";
		public static void  Insert(Org.Omg.CORBA.Any a, AddressHome t)
		{
			a.Insert_Object((Org.Omg.CORBA.Object) t, Type());
		}
		public static AddressHome Extract(Org.Omg.CORBA.Any a)
		{
			// A different TypeCode means the Any does not hold an AddressHome reference, so it is
			// rejected before anything is extracted.
			if (!a.Type().Equal(Type()))
				throw new Org.Omg.CORBA.MARSHAL();
			try
			{
				return Narrow(a.Extract_Object());
			}
			catch (Org.Omg.CORBA.BAD_PARAM e)
			{
				// Narrow's BAD_PARAM is rethrown as MARSHAL, so callers of Extract get one
				// exception type for any bad content.
				throw new Org.Omg.CORBA.MARSHAL(e.Message);
			}
		}
		public static Org.Omg.CORBA.TypeCode Type()
		{
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "AddressHome");
			}
			return _tc;
		}
		public static string Id()
		{
			return _id;
		}
		// IDLtoC# returns a String,  IDLtoJava returns a char[]  /
		public static AddressHome Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			// The stub type is passed so that the stream can create the proxy as an
			// _AddressHomeStub, which makes the cast to AddressHome hold.
			return (AddressHome) istream.Read_Object(typeof(_AddressHomeStub));
		}
		public static void  Write(Org.Omg.CORBA.Portable.OutputStream ostream, AddressHome value)
		{
			ostream.Write_Object((Org.Omg.CORBA.Object) value);
		}
		public static AddressHome Narrow(Org.Omg.CORBA.Object obj)
		{
			// Null passes through, and an object that already implements AddressHome comes back
			// unchanged. Any other object must pass _Is_A for this ID before a stub sharing its
			// delegate is built; otherwise BAD_PARAM is thrown.
			if (obj == null)
				return null;
			else if (obj is AddressHome)
				return (AddressHome) obj;
			else if (obj._Is_A(Id()))
			{
				_AddressHomeStub stub = new _AddressHomeStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
			else
				throw new Org.Omg.CORBA.BAD_PARAM();
		}
		public static AddressHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			else if (obj is AddressHome)
				return (AddressHome) obj;
			else
			{
				// No _Is_A check is made here, and the cast throws InvalidCastException if obj is
				// not an ObjectImpl.
				_AddressHomeStub stub = new _AddressHomeStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
		}
	}
}
