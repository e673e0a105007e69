/*
 * Static helpers for TellerHome references, doing the same Any, stream and narrowing work for
 * TellerHome as TellerHelper does for Teller. A reference that is not already a local TellerHome
 * is wrapped in a _TellerHomeStub sharing its delegate. The type code is created on first use and
 * reused afterwards.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{

	public class TellerHomeHelper
	{

		public static void Insert(Org.Omg.CORBA.Any a, TellerHome t)
		{
			a.Insert_Object(t, Type());
		}

		public static TellerHome Extract(Org.Omg.CORBA.Any a)
		{
			// The type code must match exactly, otherwise MARSHAL is thrown. A BAD_PARAM from
			// Narrow, meaning the object is not a TellerHome, is also reported as MARSHAL.
			if (!a.Type().Equal(Type()))
				throw new Org.Omg.CORBA.MARSHAL();
			try
			{
				return Narrow(a.Extract_Object());
			}
			catch (Org.Omg.CORBA.BAD_PARAM e)
			{
				throw new Org.Omg.CORBA.MARSHAL(e.Message);
			}
		}

		private static Org.Omg.CORBA.TypeCode _tc = null;
		public static Org.Omg.CORBA.TypeCode Type()
		{
			// Created once through ORB.Init() and cached in a static field with no locking.
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "TellerHome");
			}
			return _tc;
		}

		private static string _id = "RMI:com.elrevia.examples.ejb.bank.TellerHome:0000000000000000";
		public static string Id()
		{
		return _id;
		}

		public static TellerHome Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
		// Passing the stub type lets the stream produce a _TellerHomeStub for a remote reference.
		return (TellerHome)istream.Read_Object(typeof(_TellerHomeStub));
		}

		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, TellerHome value)
		{
		ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
		}

		/// <summary>
		/// Null gives null, and a local TellerHome is returned directly. Otherwise a remote _Is_A
		/// check against the TellerHome id decides between a new stub and BAD_PARAM.
		/// </summary>
		public static TellerHome Narrow(Org.Omg.CORBA.Object obj)
		{
		if (obj == null)
			return null;
		else if (obj is TellerHome)
			return (TellerHome)obj;
		else if (obj._Is_A(Id()))
		{	_TellerHomeStub stub = new _TellerHomeStub();
			// The stub shares the delegate of the original reference rather than opening its own.
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
		throw new Org.Omg.CORBA.BAD_PARAM();
		}

		/// <summary>
		/// Wraps any non-TellerHome reference without the remote _Is_A round trip. An object that
		/// is not an ObjectImpl fails the cast.
		/// </summary>
		public static TellerHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
		if (obj == null)
			return null;
		else if (obj is TellerHome)
			return (TellerHome)obj;
		else
		{	_TellerHomeStub stub = new _TellerHomeStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
		}

	}

}
