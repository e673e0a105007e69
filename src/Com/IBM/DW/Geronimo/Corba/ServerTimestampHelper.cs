/*
 * Moves ServerTimestamp references in and out of CORBA Any values and marshal streams, and narrows
 * plain object references to that interface. Extract checks the type code, then calls Narrow and
 * reports its BAD_PARAM as MARSHAL. Read builds _ServerTimestampStub instances. The two narrow
 * methods return an existing ServerTimestamp as is, or wrap the reference's delegate in a new
 * stub.
 */
using Org.Omg.CORBA;

namespace Com.IBM.DW.Geronimo.Corba
{
	public class ServerTimestampHelper
	{
		public static void Insert(Org.Omg.CORBA.Any a, ServerTimestamp t)
		{
			a.Insert_Object(t,Type());
		}

		public static ServerTimestamp Extract(Org.Omg.CORBA.Any a)
		{
			if(!a.Type().Equal(Type()))
				throw new Org.Omg.CORBA.MARSHAL();
			try
			{
				return Narrow(a.Extract_Object());
			}
			catch(Org.Omg.CORBA.BAD_PARAM ex)
			{
				throw new Org.Omg.CORBA.MARSHAL(ex.Message);
			}
		}

		private static Org.Omg.CORBA.TypeCode _tc = null;

		public static Org.Omg.CORBA.TypeCode Type()
		{
			// Created on the first call and cached in _tc, so every later caller gets the same
			// type code.
			if(_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(),"ServerTimestamp");
			}
			return _tc;
		}

		private static string _id = "RMI:com.ibm.dw.geronimo.corba.ServerTimestamp:0000000000000000";

		public static string Id()
		{
			return _id;
		}

		public static ServerTimestamp Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			return (ServerTimestamp)istream.Read_Object(typeof(_ServerTimestampStub));
		}

		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, ServerTimestamp value)
		{
			ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
		}

		public static ServerTimestamp Narrow(Org.Omg.CORBA.Object obj)
		{
			if(obj == null)
				return null;
			if(obj is ServerTimestamp)
				return (ServerTimestamp)obj;
			if(obj._Is_A(Id()))
			{
				_ServerTimestampStub stub = new _ServerTimestampStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
				return stub;
			}
			throw new Org.Omg.CORBA.BAD_PARAM();
		}

		public static ServerTimestamp Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			if(obj == null)
				return null;
			if(obj is ServerTimestamp)
				return (ServerTimestamp)obj;
			// Unlike Narrow, this makes no _Is_A round trip: any other non-null reference is
			// wrapped without its type being checked.
			_ServerTimestampStub stub = new _ServerTimestampStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
	}
}
