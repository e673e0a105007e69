/*
 * Static helpers for Teller references: inserting into and extracting from an Any, reading and
 * writing on CORBA streams, and narrowing a plain object reference. A reference that is not
 * already a Teller is wrapped in a _TellerStub that shares the original's delegate. The type code
 * is built once on first use and then cached.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{

	public class TellerHelper
	{

		public static void Insert(Org.Omg.CORBA.Any a, Teller t)
		{
			a.Insert_Object(t, Type());
		}

		public static Teller Extract(Org.Omg.CORBA.Any a)
		{
			// Extract refuses an Any whose type code differs, with MARSHAL. A BAD_PARAM from
			// Narrow is rethrown as MARSHAL with the same message.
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
			// Built lazily through ORB.Init() on the first call. There is no lock, so concurrent
			// first calls may each create one.
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "Teller");
			}
			return _tc;
		}

		private static string _id = "RMI:com.elrevia.examples.ejb.bank.Teller:0000000000000000";
		public static string Id()
		{
		return _id;
		}

		public static Teller Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
		// The stub type is passed so the stream can build a _TellerStub for a remote reference.
		return (Teller)istream.Read_Object(typeof(_TellerStub));
		}

		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Teller value)
		{
		ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
		}

		/// <summary>
		/// Null maps to null, and a local Teller is returned as is. Anything else is asked remotely
		/// through _Is_A whether it supports the Teller id; if it does not, BAD_PARAM is thrown.
		/// </summary>
		public static Teller Narrow(Org.Omg.CORBA.Object obj)
		{
		if (obj == null)
			return null;
		else if (obj is Teller)
			return (Teller)obj;
		else if (obj._Is_A(Id()))
		{	_TellerStub stub = new _TellerStub();
			// The stub reuses the existing delegate, so it talks to the same remote object without
			// a new connection setup here.
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
		throw new Org.Omg.CORBA.BAD_PARAM();
		}

		/// <summary>
		/// Unlike Narrow, this makes no _Is_A check, so a wrong type is discovered only when an
		/// operation is invoked. A non-ObjectImpl argument fails the cast with
		/// InvalidCastException.
		/// </summary>
		public static Teller Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
		if (obj == null)
			return null;
		else if (obj is Teller)
			return (Teller)obj;
		else
		{	_TellerStub stub = new _TellerStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
		}

	}

}
