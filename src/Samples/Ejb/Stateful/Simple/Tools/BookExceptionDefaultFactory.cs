namespace Samples.Ejb.Stateful.Simple.Tools
{
	/// <summary>
	/// Factory for book exceptions received from the server.
	/// </summary>
	public class BookExceptionDefaultFactory : BookExceptionValueFactory
	{
		public BookExceptionDefaultFactory()
		{
		}

		/// <summary>
		/// The stream fills in the blank instance created by the factory.
		/// </summary>
		public object Read_Value( Org.Omg.CORBA_2_3.Portable.InputStream _is )
		{
			return _is.Read_Value( Create() );
		}

		public BookException Create()
		{
			return new BookExceptionImpl();
		}

		public BookException Create( string arg0 )
		{
			return new BookExceptionImpl( arg0 );
		}
	}
}
