/*
 * Converts untyped CORBA references to GreeterHome and moves them through streams and Any values.
 * Narrow asks the remote side whether it is a GreeterHome before wrapping its delegate in a
 * _GreeterHomeStub, and Unchecked_Narrow wraps without asking. Read builds the stub from the
 * stream, Write writes the reference, and Insert and Extract tag the Any with an interface
 * TypeCode made on first use.
 */
using System;

namespace Samples.Ejb.Stateless.Simple.Ejb
{
	public class GreeterHomeHelper
	{
		public static void Insert( Org.Omg.CORBA.Any a, GreeterHome t )
		{
			a.Insert_Object( t, Type() );
		}

		public static GreeterHome Extract( Org.Omg.CORBA.Any a )
		{
			// An Any whose TypeCode differs is rejected with MARSHAL before the reference is
			// extracted.
			if( ! (a.Type().Equal( Type() ) ) )
				throw new Org.Omg.CORBA.MARSHAL();
			try
			{
				return Narrow( a.Extract_Object() );
			}
			catch ( Org.Omg.CORBA.BAD_PARAM e )
			{
				// A reference that Narrow rejects with BAD_PARAM is reported as MARSHAL.
				throw new Org.Omg.CORBA.MARSHAL( e.Message );
			}
		}

		private static Org.Omg.CORBA.TypeCode _tc = null;

		public static Org.Omg.CORBA.TypeCode Type()
		{
			// Made once from the id and the name GreeterHome, then reused, without locking.
			if ( _tc == null )
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC( Id(), "GreeterHome" );
			}
			return _tc; 
		} 

		private static string _id = "RMI:samples.ejb.stateless.simple.ejb.GreeterHome:0000000000000000";

		public static string Id()
		{
			return _id;
		}

		public static GreeterHome Read( Org.Omg.CORBA.Portable.InputStream istream )
		{
			return (GreeterHome) istream.Read_Object( typeof( _GreeterHomeStub ) );
		}

		public static void Write( Org.Omg.CORBA.Portable.OutputStream ostream, GreeterHome value )
		{
			ostream.Write_Object( value );
		}

		public static GreeterHome Narrow( Org.Omg.CORBA.Object obj )
		{
			// Null gives null, a GreeterHome is returned unchanged, and otherwise the remote _Is_A
			// answer decides between a new stub and BAD_PARAM.
			if( obj == null )
				return null;
			else if( obj is GreeterHome )
				return (GreeterHome) obj;
			else if ( obj._Is_A( Id() ) )
			{
				_GreeterHomeStub stub = new _GreeterHomeStub();
				// The stub takes over the reference's delegate, so both talk to the same remote
				// object.
				stub._Set_Delegate( ( (Org.Omg.CORBA.Portable.ObjectImpl) obj )._Get_Delegate() );
				return stub;
			}
			else throw new Org.Omg.CORBA.BAD_PARAM();
		}

		public static GreeterHome Unchecked_Narrow( Org.Omg.CORBA.Object obj )
		{
			if( obj == null )
				return null;

			if ( obj is GreeterHome )
				return (GreeterHome) obj;
			// No type check is made, so a reference of another type is only found out on the first
			// call through this stub.
			_GreeterHomeStub stub = new _GreeterHomeStub();
			stub._Set_Delegate( ( (Org.Omg.CORBA.Portable.ObjectImpl) obj )._Get_Delegate() );

			return stub;
		}

	}
}
