/*
 * Gives ServerTimestampHome support for Any values, marshal streams and narrowing. Insert tags the
 * reference with the home's interface type code. Extract rejects any other type code with MARSHAL
 * and narrows the rest. Read asks the stream for a _ServerTimestampHomeStub. Narrow and
 * Unchecked_Narrow return an existing ServerTimestampHome unchanged, or build a stub that shares
 * the reference's delegate.
 */
using Org.Omg.CORBA;

namespace Com.IBM.DW.Geronimo.Corba
{
	public class ServerTimestampHomeHelper
	{
		public static void Insert(Org.Omg.CORBA.Any a, ServerTimestampHome t)
		{
			a.Insert_Object(t,Type());
		}

		public static ServerTimestampHome Extract(Org.Omg.CORBA.Any a)
		{
			if(!a.Type().Equal(Type()))
				throw new Org.Omg.CORBA.MARSHAL();
			try
			{
				return Narrow(a.Extract_Object());
			}
			catch(Org.Omg.CORBA.BAD_PARAM ex)
			{
				// A BAD_PARAM from Narrow, raised when the target does not confirm the home's
				// repository id, is rethrown as MARSHAL with the same message.
				throw new Org.Omg.CORBA.MARSHAL(ex.Message);
			}
		}

		private static Org.Omg.CORBA.TypeCode _tc = null;

		public static Org.Omg.CORBA.TypeCode Type()
		{
			if(_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(),"ServerTimestampHome");
			}
			return _tc;
		}

		private static string _id = "RMI:com.ibm.dw.geronimo.corba.ServerTimestampHome:0000000000000000";

		public static string Id()
		{
			return _id;
		}

		public static ServerTimestampHome Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			return (ServerTimestampHome)istream.Read_Object(typeof(_ServerTimestampHomeStub));
		}

		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, ServerTimestampHome value)
		{
			ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
		}

		public static ServerTimestampHome Narrow(Org.Omg.CORBA.Object obj)
		{
			if(obj == null)
				return null;
			if(obj is ServerTimestampHome)
				return (ServerTimestampHome)obj;
			if(obj._Is_A(Id()))
			{
				_ServerTimestampHomeStub stub = new _ServerTimestampHomeStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
				return stub;
			}
			// Reached only for a non-null reference that is not a local ServerTimestampHome and
			// does not confirm Id() through _Is_A.
			throw new Org.Omg.CORBA.BAD_PARAM();
		}

		public static ServerTimestampHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			if(obj == null)
				return null;
			if(obj is ServerTimestampHome)
				return (ServerTimestampHome)obj;
			_ServerTimestampHomeStub stub = new _ServerTimestampHomeStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
	}
}
