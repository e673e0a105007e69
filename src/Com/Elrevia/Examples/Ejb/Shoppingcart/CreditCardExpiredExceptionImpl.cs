/*
 * Exception value whose detail message, cause and stack trace are kept in inherited fields and set
 * by the constructor, InitCause and the stackTrace setter. message, localizedMessage and _ToString
 * all return the same detail message, which the parameterless constructor leaves unset.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{

using System;
using J2ee.Java.Lang;
using J2ee.Java.Util;

public sealed class CreditCardExpiredExceptionImpl : CreditCardExpiredException {
	public CreditCardExpiredExceptionImpl()
	{
	}

	public CreditCardExpiredExceptionImpl(System.String arg0)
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
		// Returns this exception, so chained calls continue on it.
		return this;
	}

	public override J2ee.Java.Lang.Throwable FillInStackTrace()
	{
		// Records no trace; it only returns this exception.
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
		   // Casting to uint turns a line number of -1 into uint.MaxValue, which prints as Unknown
		   // source; nonnegative line numbers print as themselves, each followed by the class
		   // name.
		   uint n = (uint)_stackTrace[x].lineNumber;

		   if( n == uint.MaxValue)
			   lineNumber = "Unknown source";
		   else
			   lineNumber = n.ToString();

		   System.Console.Out.WriteLine( lineNumber + " : "
									   + _stackTrace[ x ].className );
		}
    }

}  // class CreditCardExpiredExceptionImpl
}
