/*
 * Marshals BookException as a CORBA value type identified by an RMI repository id. Read and Write
 * cast the streams to the CORBA 2.3 kinds and let them read or write the value by that id. Type
 * builds, once, a value TypeCode with no members of its own and the Java exception's TypeCode as
 * its base. The Create methods build instances through a value factory that must already be
 * registered with the ORB under the same id.
 */
namespace Samples.Ejb.Stateful.Simple.Tools
{
	public class BookExceptionHelper
	{
		public static void Insert( Org.Omg.CORBA.Any a, BookException t )
		{
			// The value is stored in the Any together with this TypeCode.
			a.Insert_Value( t, Type() );
		}

		public static BookException Extract( Org.Omg.CORBA.Any a )
		{
			if ( ! a.Type().Equal(Type()) )
				throw new Org.Omg.CORBA.MARSHAL();
			// The TypeCode check runs first; a value in the Any that is not a BookException is
			// reported as MARSHAL carrying the cast's message.
			try
			{
				return (BookException)a.Extract_Value();
			}
			catch ( System.InvalidCastException e )
			{
				throw new Org.Omg.CORBA.MARSHAL( e.Message );
			}
		}

		private static Org.Omg.CORBA.TypeCode _tc = null;

		private static bool _working = false;

		public static Org.Omg.CORBA.TypeCode Type()
		{
			// Double-Check Idiom for Lazy Initialization
			if ( _tc == null )
			{
				lock ( typeof(Org.Omg.CORBA.TypeCode) )
				{
					if ( _tc == null )
					{
						// Same guard as in BookExHelper: a nested call while building gets a
						// recursive TypeCode for this id.
						if ( _working )
							return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC( Id() );
						_working = true;
						Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
						Org.Omg.CORBA.ValueMember[] _members0 = new Org.Omg.CORBA.ValueMember[0];
						Org.Omg.CORBA.TypeCode _tcBase0 = J2ee.Java.Lang.ExceptionHelper.Type();
						// No modifiers and an empty member list, so all streamed state belongs to
						// the base TypeCode.
						_tc = orb.Create_Value_TC( Id(), "BookException", (short)Org.Omg.CORBA.VM_NONE.value, _tcBase0, _members0  );
						_working = false;		
					}
				}
			}
			return _tc;
		}

		private static string _id = "RMI:samples.ejb.stateful.simple.tools.BookException:048A3675A6FD5463:AA16251A71EFFDC2";

		public static string Id()
		{
			return _id;
		}

		public static BookException Read( Org.Omg.CORBA.Portable.InputStream istream )
		{
			// The stream must be a CORBA 2.3 input stream; any other kind fails the cast with
			// InvalidCastException.
			return (BookException) ((Org.Omg.CORBA_2_3.Portable.InputStream) istream).Read_Value(_id);
		}

		public static void Write( Org.Omg.CORBA.Portable.OutputStream ostream, BookException value )
		{
			((Org.Omg.CORBA_2_3.Portable.OutputStream) ostream).Write_Value( value, _id );
		}

		/// <summary>
		/// creates an instance
		/// </summary>
		public static BookException Create( Org.Omg.CORBA.ORB orb  )
		{
			Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB) orb).Lookup_Value_Factory( Id() );

			// A missing factory means none was registered for this id, reported as BAD_INV_ORDER.
			if( factory == null )
			{
				throw new Org.Omg.CORBA.BAD_INV_ORDER();
			}

			// The registered factory must be a BookExceptionValueFactory, or the cast throws
			// InvalidCastException.
			return (BookException) ((BookExceptionValueFactory) factory).Create();
		}

		/// <summary>
		/// creates an instance
		/// </summary>
		/// <param name="arg0">To initialize an instance</param>
		public static BookException Create( Org.Omg.CORBA.ORB orb, string arg0 )
		{
			Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB) orb).Lookup_Value_Factory( Id() );

			if( factory == null )
			{
				throw new Org.Omg.CORBA.BAD_INV_ORDER();
			}

			// Same lookup as the parameterless Create, with arg0 passed on to the factory.
			return (BookException) ((BookExceptionValueFactory) factory).Create( arg0 );
		}


	}
}
