namespace Org.TelnoVex.CCM.Demo1
{
	/// <summary>
	///		Helper class for : ServerHomeImplicit
	///		<br></br>
	///		IDL File :  demo1.idl
	/// </summary>
	public class ServerHomeImplicitHelper
	{
		/// <summary>
		///		Insert the type ServerHomeImplicit into an any
		/// </summary>
		public static void Insert(Org.Omg.CORBA.Any a, ServerHomeImplicit t)
		{
                    a.Insert_Object(t,Type());
		}

		/// <summary>
		///		Extract the type ServerHomeImplicit from an Any
		/// </summary>
		public static ServerHomeImplicit Extract(Org.Omg.CORBA.Any a)
		{
			// Requires an exact TypeCode match; otherwise MARSHAL.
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
		///		Returns the Typecode associated with the type ServerHomeImplicit
		/// </summary>
		public static Org.Omg.CORBA.TypeCode Type()
		{
			// Created on first use and reused afterwards; concurrent first calls may each create
			// one.
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "ServerHomeImplicit");
			}
			return _tc;
		}

		/// <summary>
		///		Returns the ID associated with the type ServerHomeImplicit
		/// </summary>
		public static string Id()
		{
			return _id;
		}

		/// <summary>
		///		Read ServerHomeImplicit from a marshalled stream
		/// </summary>
		public static ServerHomeImplicit Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			// The reference is wrapped in a _ServerHomeImplicitStub proxy.
			return (ServerHomeImplicit)istream.Read_Object(typeof(_ServerHomeImplicitStub));
		}

		/// <summary>
		///		Write ServerHomeImplicit into a marshalled stream
		/// </summary>
		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, ServerHomeImplicit value)
		{
			// Values that are not ObjectImpl throw InvalidCastException.
			ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
		}

		/// <summary>
		///		Narrow CORBA::Object to ServerHomeImplicit
		/// </summary>
		public static ServerHomeImplicit Narrow(Org.Omg.CORBA.Object obj)
		{
			_ServerHomeImplicitStub result = null;
			if (obj == null)
				return null;
				
			// Local implementations skip the remote _Is_A round trip.
			if (obj is ServerHomeImplicit)
				return (ServerHomeImplicit) obj;
			
			// Remote type check; a non-matching reference throws BAD_PARAM.
			if (obj._Is_A(Id()))
			{
				result = new _ServerHomeImplicitStub();
				result._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
				return result;
			}
			else
				throw new Org.Omg.CORBA.BAD_PARAM();
		}

		/// <summary>
		///		Unchecked Narrow CORBA::Object to ServerHomeImplicit
		/// </summary>
		public static ServerHomeImplicit Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			// Skips the type check, so misuse surfaces only on the first remote call.
			if (obj == null)
				return null;
			if (obj is ServerHomeImplicit)
				return (ServerHomeImplicit) obj;
				
			_ServerHomeImplicitStub result = new _ServerHomeImplicitStub();
			result._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return result;
		}

		#region local storage
		static private Org.Omg.CORBA.TypeCode _tc = null;
		static private System.String _id = @"IDL:ccm.telnovex.org/demo1/ServerHomeImplicit:1.0";
		#endregion

}

}
