namespace Samples.Ejb.Stateful.Simple.Tools
{
	/// <summary>
	/// Abstract CORBA value type for the remote BookException; instances come from the registered
	/// value factory, not from this constructor.
	/// </summary>
	public abstract class BookException 
		: J2ee.Java.Lang.Exception
	{


		public override string[] _Truncatable_Ids()
		{
			return _ids_list;
		}

		public override void _Read( Org.Omg.CORBA.Portable.InputStream _is )
		{
		}

		public override void _Write( Org.Omg.CORBA.Portable.OutputStream os )
		{
		}

		public override Org.Omg.CORBA.TypeCode _Type()
		{
			return BookExceptionHelper.Type();
		}

		protected BookException()
		{
		}

		/// <summary>
		/// Repository id must match the id in BookExceptionHelper exactly, or marshalling and type
		/// checks fail.
		/// </summary>
		private static string[] _ids_list = new string[] {"RMI:samples.ejb.stateful.simple.tools.BookException:048A3675A6FD5463:AA16251A71EFFDC2"};
	}

}
