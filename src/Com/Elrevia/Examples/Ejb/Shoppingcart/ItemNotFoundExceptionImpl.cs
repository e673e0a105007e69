/*
 * Exception value that stores its detail message, cause and stack trace in inherited fields. Its
 * message getters and _ToString all return the detail message, and the parameterless constructor
 * leaves that message unset.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{

using System;
using J2ee.Java.Lang;
using J2ee.Java.Util;

public sealed class ItemNotFoundExceptionImpl : ItemNotFoundException {
	public ItemNotFoundExceptionImpl()
	{
	}

	public ItemNotFoundExceptionImpl(System.String arg0)
	{
		_detailMessage = arg0;
	}

	public override System.String _ToString()
	{
		return _detailMessage;
	}

	public override J2ee.Java.Lang.Throwable cause
	{
		get
		{
			return _cause;
		}
	}

	public override J2ee.Java.Lang.Throwable InitCause(J2ee.Java.Lang.Throwable arg0)
	{
		_cause = arg0;
		// Returns this exception so that calls can be chained.
		return this;
	}

	public override J2ee.Java.Lang.Throwable FillInStackTrace()
	{
		// Captures no trace; it returns this exception.
		return this;
	}

	public override J2ee.Java.Lang.StackTraceElement[] stackTrace
	{
		set
		{
			_stackTrace = value;
		}
		get
		{
			return _stackTrace;
		}
	}

	public override System.String localizedMessage
	{
		get
		{
			return message;
		}
	}

	public override System.String message
	{
		get
		{
			return _detailMessage;
		}
	}

	public override void PrintStackTrace()
	{
		System.String lineNumber;

		for( int x = 0;
			 x < _stackTrace.Length; x++ )
		{
		   // A line number of -1 becomes uint.MaxValue after the cast and prints as Unknown
		   // source; any nonnegative number is printed as is, next to the frame's class name.
		   uint n = (uint)_stackTrace[x].lineNumber;

		   if( n == uint.MaxValue)
			   lineNumber = "Unknown source";
		   else
			   lineNumber = n.ToString();

		   System.Console.Out.WriteLine( lineNumber + " : "
									   + _stackTrace[ x ].className );
		}
    }

} // class ItemNotFoundExceptionImpl
}
