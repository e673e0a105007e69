namespace Org.TelnoVex.CCM.Demo1
{
	/// <summary>
	///		Helper class for : Server
	///		<br></br>
	///		IDL File :  demo1.idl
	/// </summary>
	public class ServerHelper
	{
		/// <summary>
		///		Insert the type Server into an any
		/// </summary>
		public static void Insert(Org.Omg.CORBA.Any a, Server t)
		{
                    a.Insert_Object(t,Type());
		}

		/// <summary>
		///		Extract the type Server from an Any
		/// </summary>
		public static Server Extract(Org.Omg.CORBA.Any a)
		{
			// An Any holding another TypeCode is rejected with MARSHAL before any extraction.
			if (! a.Type().Equal(Type()))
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

		/// <summary>
		///		Returns the Typecode associated with the type Server
		/// </summary>
		public static Org.Omg.CORBA.TypeCode Type()
		{
			// Cached after the first call; building it needs ORB.Init, so the first call depends
			// on ORB setup.
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "Server");
			}
			return _tc;
		}

		/// <summary>
		///		Returns the ID associated with the type Server
		/// </summary>
		public static string Id()
		{
			return _id;
		}

		/// <summary>
		///		Read Server from a marshalled stream
		/// </summary>
		public static Server Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			// Reads the reference and wraps it in a _ServerStub proxy.
			return (Server)istream.Read_Object(typeof(_ServerStub));
		}

		/// <summary>
		///		Write Server into a marshalled stream
		/// </summary>
		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Server value)
		{
			// A value that is not an ObjectImpl fails the cast with InvalidCastException.
			ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
		}

		/// <summary>
		///		Narrow CORBA::Object to Server
		/// </summary>
		public static Server Narrow(Org.Omg.CORBA.Object obj)
		{
			_ServerStub result = null;
			if (obj == null)
				return null;
				
			// A local object that already implements Server is returned directly, skipping the
			// remote check.
			if (obj is Server)
				return (Server) obj;
			
			// Remote type check; a mismatch throws BAD_PARAM and returns no stub.
			if (obj._Is_A(Id()))
			{
				result = new _ServerStub();
				result._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
				return result;
			}
			else
				throw new Org.Omg.CORBA.BAD_PARAM();
		}

		/// <summary>
		///		Unchecked Narrow CORBA::Object to Server
		/// </summary>
		public static Server Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			// Trusts the caller about the type: no _Is_A call is made, so it never throws
			// BAD_PARAM.
			if (obj == null)
				return null;
			if (obj is Server)
				return (Server) obj;
				
			_ServerStub result = new _ServerStub();
			result._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return result;
		}

		#region local storage
		static private Org.Omg.CORBA.TypeCode _tc = null;
		static private System.String _id = @"IDL:ccm.telnovex.org/demo1/Server:1.0";
		#endregion

}

}
