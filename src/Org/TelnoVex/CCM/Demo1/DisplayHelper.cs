namespace Org.TelnoVex.CCM.Demo1
{
	/// <summary>
	///		Helper class for : Display
	///		<br></br>
	///		IDL File :  demo1.idl
	/// </summary>
	public class DisplayHelper
	{
		/// <summary>
		///		Insert the type Display into an any
		/// </summary>
		public static void Insert(Org.Omg.CORBA.Any a, Display t)
		{
                    a.Insert_Object(t,Type());
		}

		/// <summary>
		///		Extract the type Display from an Any
		/// </summary>
		public static Display Extract(Org.Omg.CORBA.Any a)
		{
			// The TypeCode must match exactly before extraction; a mismatch becomes MARSHAL, not
			// BAD_PARAM.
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
		///		Returns the Typecode associated with the type Display
		/// </summary>
		public static Org.Omg.CORBA.TypeCode Type()
		{
			// Built lazily on first use and cached; two threads racing here may each build one,
			// and the last write wins.
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "Display");
			}
			return _tc;
		}

		/// <summary>
		///		Returns the ID associated with the type Display
		/// </summary>
		public static string Id()
		{
			return _id;
		}

		/// <summary>
		///		Read Display from a marshalled stream
		/// </summary>
		public static Display Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			// The stub type tells the stream which proxy class to create for the incoming
			// reference.
			return (Display)istream.Read_Object(typeof(_DisplayStub));
		}

		/// <summary>
		///		Write Display into a marshalled stream
		/// </summary>
		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Display value)
		{
			// The cast throws InvalidCastException if value is not an ObjectImpl.
			ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
		}

		/// <summary>
		///		Narrow CORBA::Object to Display
		/// </summary>
		public static Display Narrow(Org.Omg.CORBA.Object obj)
		{
			_DisplayStub result = null;
			// A null reference narrows to null and never throws.
			if (obj == null)
				return null;
				
			// A local object that already implements Display is returned as is, with no remote
			// _Is_A round trip.
			if (obj is Display)
				return (Display) obj;
			
			// _Is_A may contact the remote object; a reference that is not a Display throws
			// BAD_PARAM.
			if (obj._Is_A(Id()))
			{
				result = new _DisplayStub();
				result._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
				return result;
			}
			else
				throw new Org.Omg.CORBA.BAD_PARAM();
		}

		/// <summary>
		///		Unchecked Narrow CORBA::Object to Display
		/// </summary>
		public static Display Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			// Makes no type check and no remote call; a wrong type only shows up when an operation
			// is first invoked.
			if (obj == null)
				return null;
			if (obj is Display)
				return (Display) obj;
				
			_DisplayStub result = new _DisplayStub();
			result._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return result;
		}

		#region local storage
		static private Org.Omg.CORBA.TypeCode _tc = null;
		static private System.String _id = @"IDL:ccm.telnovex.org/demo1/Display:1.0";
		#endregion

}

}
