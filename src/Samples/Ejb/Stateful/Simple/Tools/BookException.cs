/*
 * Abstract value type for BookException, built on J2ee.Java.Lang.Exception. _Read and _Write
 * stream the inherited state in one fixed order, and _Type and _Truncatable_Ids report this type's
 * TypeCode and repository id.
 */
namespace Samples.Ejb.Stateful.Simple.Tools
{
	public abstract class BookException 
		: J2ee.Java.Lang.Exception
	{


		public override string[] _Truncatable_Ids()
		{
			return _ids_list;
		}

		/// <summary>
		/// Reads two octets, cause, detail message and stack trace, in exactly the order _Write
		/// uses; changing one order without the other misaligns the stream.
		/// </summary>
		public override void _Read( Org.Omg.CORBA.Portable.InputStream _is )
		{
			rmidata1 = _is.Read_Octet();
			rmidata2 = _is.Read_Octet();
			_cause = J2ee.Java.Lang.ThrowableHelper.Read( _is );
			_detailMessage = Org.Omg.CORBA.WStringValueHelper.Read( _is );
			_stackTrace = Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_StackTraceElementHelper.Read( _is );
		}

		public override void _Write( Org.Omg.CORBA.Portable.OutputStream os )
		{
			os.Write_Octet( rmidata1 );
			os.Write_Octet( rmidata2 );
			J2ee.Java.Lang.ThrowableHelper.Write( os, _cause );
			Org.Omg.CORBA.WStringValueHelper.Write( os, _detailMessage );
			Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_StackTraceElementHelper.Write( os, _stackTrace );
		}

		public override Org.Omg.CORBA.TypeCode _Type()
		{
			return BookExceptionHelper.Type();
		}

		protected BookException()
		{
		}

		/// <summary>
		/// Single entry, equal to the id in BookExceptionHelper; the two must be kept the same.
		/// </summary>
		private static string[] _ids_list = new string[] {"RMI:samples.ejb.stateful.simple.tools.BookException:048A3675A6FD5463:AA16251A71EFFDC2"};
	}

}
