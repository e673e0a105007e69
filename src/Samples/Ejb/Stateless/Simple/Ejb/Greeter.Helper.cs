/*
 * Converts untyped CORBA references to Greeter and moves them through streams and Any values.
 * Narrow checks the remote type by repository id before wrapping the reference's delegate in a
 * _GreeterStub, while Unchecked_Narrow wraps without checking. Read builds a _GreeterStub from the
 * stream, Write writes the reference, and Insert and Extract use an interface TypeCode created
 * lazily on first use.
 */
using System;

namespace Samples.Ejb.Stateless.Simple.Ejb
{
	public class GreeterHelper
	{
		public static void Insert( Org.Omg.CORBA.Any a, Greeter t )
		{
			a.Insert_Object( t, Type() );
		}

		public static Greeter Extract( Org.Omg.CORBA.Any a )
		{
			if( ! (a.Type().Equal( Type() ) ) )
				throw new Org.Omg.CORBA.MARSHAL();
			try
			{
				// BAD_PARAM from Narrow, for a reference of the wrong type, is reported to the
				// caller as MARSHAL.
				return Narrow( a.Extract_Object() );
			}
			catch ( Org.Omg.CORBA.BAD_PARAM e )
			{
				throw new Org.Omg.CORBA.MARSHAL( e.Message );
			}
		}

		private static Org.Omg.CORBA.TypeCode _tc = null;

		public static Org.Omg.CORBA.TypeCode Type()
		{
			// Built on first call and reused after; unlike the exception helpers, no lock is taken
			// here.
			if ( _tc == null )
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC( Id(), "Greeter" );
			}
			return _tc;
		}

		private static string _id = "RMI:samples.ejb.stateless.simple.ejb.Greeter:0000000000000000";

		public static string Id()
		{
			return _id;
		}

		public static Greeter Read( Org.Omg.CORBA.Portable.InputStream istream )
		{
			return (Greeter) istream.Read_Object( typeof( _GreeterStub ) );
		}

		public static void Write( Org.Omg.CORBA.Portable.OutputStream ostream, Greeter value )
		{
			ostream.Write_Object( value );
		}

		public static Greeter Narrow( Org.Omg.CORBA.Object obj )
		{
			// Null maps to null and a Greeter is returned as is; otherwise _Is_A asks about the
			// remote type, and a reference that fails it throws BAD_PARAM.
			if( obj == null )
				return null;
			else if( obj is Greeter )
				return (Greeter) obj;
			else if ( obj._Is_A( Id() ) )
			{
				_GreeterStub stub = new _GreeterStub();
				// The new stub shares the reference's delegate, so calls through the stub go to
				// the same remote object; obj must be an ObjectImpl for the cast.
				stub._Set_Delegate( ( (Org.Omg.CORBA.Portable.ObjectImpl) obj )._Get_Delegate() );
				return stub;
			}
			else throw new Org.Omg.CORBA.BAD_PARAM();
		}

		public static Greeter Unchecked_Narrow( Org.Omg.CORBA.Object obj )
		{
			if( obj == null )
				return null;

			if ( obj is Greeter )
				return (Greeter) obj;
			// With no _Is_A check, any non-null reference gets a stub, and a wrong type only shows
			// when an operation is called.
			_GreeterStub stub = new _GreeterStub();
			stub._Set_Delegate( ( (Org.Omg.CORBA.Portable.ObjectImpl) obj )._Get_Delegate() );

			return stub;
		}

	}
}
