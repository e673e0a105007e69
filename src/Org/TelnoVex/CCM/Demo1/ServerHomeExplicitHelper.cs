namespace Org.TelnoVex.CCM.Demo1
{
	/// <summary>
	///		Helper class for : ServerHomeExplicit
	///		<br></br>
	///		IDL File :  demo1.idl
	/// </summary>
	public class ServerHomeExplicitHelper
	{
		/// <summary>
		///		Insert the type ServerHomeExplicit into an any
		/// </summary>
		public static void Insert(Org.Omg.CORBA.Any a, ServerHomeExplicit t)
		{
                    a.Insert_Object(t,Type());
		}

		/// <summary>
		///		Extract the type ServerHomeExplicit from an Any
		/// </summary>
		public static ServerHomeExplicit Extract(Org.Omg.CORBA.Any a)
		{
			// Extraction requires an exact TypeCode match; anything else is MARSHAL.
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
		///		Returns the Typecode associated with the type ServerHomeExplicit
		/// </summary>
		public static Org.Omg.CORBA.TypeCode Type()
		{
			// Lazily created and then reused, so every call after the first returns the same
			// TypeCode instance.
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "ServerHomeExplicit");
			}
			return _tc;
		}

		/// <summary>
		///		Returns the ID associated with the type ServerHomeExplicit
		/// </summary>
		public static string Id()
		{
			return _id;
		}

		/// <summary>
		///		Read ServerHomeExplicit from a marshalled stream
		/// </summary>
		public static ServerHomeExplicit Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			// The incoming reference is wrapped in a _ServerHomeExplicitStub proxy.
			return (ServerHomeExplicit)istream.Read_Object(typeof(_ServerHomeExplicitStub));
		}

		/// <summary>
		///		Write ServerHomeExplicit into a marshalled stream
		/// </summary>
		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, ServerHomeExplicit value)
		{
			// Throws InvalidCastException for values that are not ObjectImpl.
			ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
		}

		/// <summary>
		///		Narrow CORBA::Object to ServerHomeExplicit
		/// </summary>
		public static ServerHomeExplicit Narrow(Org.Omg.CORBA.Object obj)
		{
			_ServerHomeExplicitStub result = null;
			if (obj == null)
				return null;
				
			// A local implementation is returned unchanged, without a remote call.
			if (obj is ServerHomeExplicit)
				return (ServerHomeExplicit) obj;
			
			// May make a remote call; a non-matching reference throws BAD_PARAM.
			if (obj._Is_A(Id()))
			{
				result = new _ServerHomeExplicitStub();
				result._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
				return result;
			}
			else
				throw new Org.Omg.CORBA.BAD_PARAM();
		}

		/// <summary>
		///		Unchecked Narrow CORBA::Object to ServerHomeExplicit
		/// </summary>
		public static ServerHomeExplicit Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			// No remote type check: a reference of the wrong type still yields a stub.
			if (obj == null)
				return null;
			if (obj is ServerHomeExplicit)
				return (ServerHomeExplicit) obj;
				
			_ServerHomeExplicitStub result = new _ServerHomeExplicitStub();
			result._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return result;
		}

		#region local storage
		static private Org.Omg.CORBA.TypeCode _tc = null;
		static private System.String _id = @"IDL:ccm.telnovex.org/demo1/ServerHomeExplicit:1.0";
		#endregion

}

}
