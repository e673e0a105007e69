/*
 * Marshals the BookEx exception by writing its repository id followed by the BookException it
 * carries, and reading them back in the same order with an id check. Type builds the exception
 * TypeCode once, with one member named value whose type comes from BookExceptionHelper, and caches
 * it. Insert and Extract move a BookEx through an Any using Write, Read and this TypeCode.
 */
namespace Samples.Ejb.Stateful.Simple.Tools
{
	public class BookExHelper
	{
		public static void Insert( Org.Omg.CORBA.Any a, BookEx t )
		{
			a.Type( Type() );
			Org.Omg.CORBA.Portable.OutputStream _out = a.Create_Output_Stream();
			Write( _out ,t );
			// The value is written to a fresh stream and then loaded into the Any as an input
			// stream tagged with this TypeCode.
			a.Read_Value( _out.Create_Input_Stream(), Type() );
		}

		public static BookEx Extract( Org.Omg.CORBA.Any a )
		{
			// An Any carrying any other TypeCode is rejected with MARSHAL before any bytes are
			// read.
			if ( ! a.Type().Equal(Type()) )
				throw new Org.Omg.CORBA.MARSHAL();
			return Read( a.Create_Input_Stream() );
		}

		private static Org.Omg.CORBA.TypeCode _tc = null;

		/// <summary>
		/// Set while the TypeCode is being built; a lock is reentrant on the same thread, so a
		/// nested call to Type during building gets a recursive TypeCode instead of building again.
		/// </summary>
		private static bool _working = false;

		public static Org.Omg.CORBA.TypeCode Type()
		{
			// Double-Check Idiom for Lazy Initialization
			if ( _tc == null )
			{
				// Locks the same object as BookExceptionHelper.Type, so building one TypeCode can
				// call the other's Type on the same thread.
				lock ( typeof(Org.Omg.CORBA.TypeCode) )
				{
					if ( _tc == null )
					{
						if ( _working )
							return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC( Id() );
						_working = true;
						Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
						Org.Omg.CORBA.StructMember[] _members = new Org.Omg.CORBA.StructMember[1];
						{_members[0] = new Org.Omg.CORBA.StructMember();
						_members[0].name="value";
						_members[0].type=BookExceptionHelper.Type();}
						_tc = orb.Create_Exception_TC( Id(), "BookEx", _members );
						_working = false;
					}
				}
			}
			return _tc;
		}

		private static string _id = "IDL:samples/ejb/stateful/simple/tools/BookEx:1.0";

		public static string Id()
		{
			return _id;
		}

		public static BookEx Read( Org.Omg.CORBA.Portable.InputStream istream )
		{
			BookEx value = new BookEx();
			// The id must come first because Write puts it before the value; a different id throws
			// MARSHAL.
			string _id = istream.Read_String();
			if ( ! _id.Equals( Id() ) )
				throw new Org.Omg.CORBA.MARSHAL();
			value.value = BookExceptionHelper.Read( istream );
			return value;
		}

		public static void Write( Org.Omg.CORBA.Portable.OutputStream ostream, BookEx value )
		{
			ostream.Write_String( Id() );
			BookExceptionHelper.Write( ostream, value.value );
		}
	}
}
