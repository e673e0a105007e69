namespace Org.TelnoVex.CCM.Demo1
{
	/// <summary>
	///		Helper class for : ServerHome
	///		<br></br>
	///		IDL File :  demo1.idl
	/// </summary>
	public class ServerHomeHelper
	{
		/// <summary>
		///		Insert the type ServerHome into an any
		/// </summary>
		public static void Insert(Org.Omg.CORBA.Any a, ServerHome t)
		{
                    a.Insert_Object(t,Type());
		}

		/// <summary>
		///		Extract the type ServerHome from an Any
		/// </summary>
		public static ServerHome Extract(Org.Omg.CORBA.Any a)
		{
			// An Any whose TypeCode is not exactly ServerHome is rejected with MARSHAL.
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
		///		Returns the Typecode associated with the type ServerHome
		/// </summary>
		public static Org.Omg.CORBA.TypeCode Type()
		{
			// Lazily built and cached; it depends on ORB.Init the first time it runs.
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "ServerHome");
			}
			return _tc;
		}

		/// <summary>
		///		Returns the ID associated with the type ServerHome
		/// </summary>
		public static string Id()
		{
			return _id;
		}

		/// <summary>
		///		Read ServerHome from a marshalled stream
		/// </summary>
		public static ServerHome Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			// Incoming references are wrapped in a _ServerHomeStub proxy.
			return (ServerHome)istream.Read_Object(typeof(_ServerHomeStub));
		}

		/// <summary>
		///		Write ServerHome into a marshalled stream
		/// </summary>
		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, ServerHome value)
		{
			// Throws InvalidCastException if value is not an ObjectImpl.
			ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
		}

		/// <summary>
		///		Narrow CORBA::Object to ServerHome
		/// </summary>
		public static ServerHome Narrow(Org.Omg.CORBA.Object obj)
		{
			_ServerHomeStub result = null;
			if (obj == null)
				return null;
				
			// A local implementation is returned as is, with no network check.
			if (obj is ServerHome)
				return (ServerHome) obj;
			
			// May contact the remote object; a mismatch throws BAD_PARAM.
			if (obj._Is_A(Id()))
			{
				result = new _ServerHomeStub();
				result._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
				return result;
			}
			else
				throw new Org.Omg.CORBA.BAD_PARAM();
		}

		/// <summary>
		///		Unchecked Narrow CORBA::Object to ServerHome
		/// </summary>
		public static ServerHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			// No remote check: the stub is built even when the reference is of another type.
			if (obj == null)
				return null;
			if (obj is ServerHome)
				return (ServerHome) obj;
				
			_ServerHomeStub result = new _ServerHomeStub();
			result._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return result;
		}

		#region local storage
		static private Org.Omg.CORBA.TypeCode _tc = null;
		static private System.String _id = @"IDL:ccm.telnovex.org/demo1/ServerHome:1.0";
		#endregion

}

}
