namespace Samples.Ejb.Stateful.Simple.Tools
{
	/// <summary>
	/// Concrete BookException; the detail message is the single source for message,
	/// localizedMessage and _ToString.
	/// </summary>
	public sealed class BookExceptionImpl : BookException
	{
		public BookExceptionImpl()
		{
		}

		public BookExceptionImpl( string arg0 )
		{
			_detailMessage = arg0;
		}

		public override string _ToString()
		{
			return _detailMessage;
		}

		public override J2ee.Java.Lang.Throwable cause
		{
			get { return _cause; }
		}

		public override J2ee.Java.Lang.Throwable InitCause( J2ee.Java.Lang.Throwable arg0 )
		{
			_cause = arg0;
			return this;
		}

		/// <summary>
		/// Captures no trace; it returns this exception.
		/// </summary>
		public override J2ee.Java.Lang.Throwable FillInStackTrace()
		{
			return this;
		}

		public override J2ee.Java.Lang.StackTraceElement[] stackTrace
		{
			get { return _stackTrace; }
			set { _stackTrace = value; }
		}

		public override string localizedMessage
		{
			get { return message; }
		}

		public override string message
		{
			get { return _detailMessage; }
		}

		/// <summary>
		/// One line per element, "line : class"; a line number of -1 prints as unknown. A value
		/// that arrived without a trace prints nothing.
		/// </summary>
		public override void PrintStackTrace()
		{
			foreach ( J2ee.Java.Lang.StackTraceElement element in _stackTrace ?? new J2ee.Java.Lang.StackTraceElement[0] )
				System.Console.Out.WriteLine( ( element.lineNumber < 0 ? "Unknown source" : element.lineNumber.ToString() ) + " : " + element.className );
		}
	}
}
