// Stand-in for the CORBA runtime library's mapping of java.lang (J2ee.Java.Lang): exceptions as
// abstract value types, the exception that carries one, stack trace elements, and the helper that
// marshals an Object-typed value as an Any.
namespace J2ee.Java.Lang
{
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;

	/// <summary>A Java throwable carried by value: detail message, cause and stack trace.</summary>
	public abstract class Throwable : StreamableValue
	{
		protected byte rmidata1 = 1;
		protected byte rmidata2;
		protected Throwable _cause;
		protected string _detailMessage;
		protected StackTraceElement[] _stackTrace;

		public abstract string[] _Truncatable_Ids();
		public abstract void _Read(InputStream _is);
		public abstract void _Write(OutputStream os);
		public abstract TypeCode _Type();
		public abstract string _ToString();
		public abstract Throwable cause { get; }
		public abstract Throwable InitCause(Throwable cause);
		public abstract Throwable FillInStackTrace();
		public abstract StackTraceElement[] stackTrace { get; set; }
		public abstract string localizedMessage { get; }
		public abstract string message { get; }
		public abstract void PrintStackTrace();
	}

	public abstract class Exception : Throwable
	{
	}

	/// <summary>A Java exception arriving as a user exception; its value is the Java throwable.</summary>
	public class ThrowableEx : UserException
	{
		public Throwable value;

		public ThrowableEx(Throwable value) : base(value == null ? null : value.message)
		{
			this.value = value;
		}
	}

	public sealed class StackTraceElement : StreamableValue
	{
		private static readonly string[] _ids = { "RMI:java.lang.StackTraceElement:0000000000000000" };
		public string className;
		public int lineNumber = -1;

		public string[] _Truncatable_Ids() { return _ids; }

		/// <summary>
		/// Only the class name and line number are read and written here. Java's StackTraceElement
		/// also carries the method and file names on the wire.
		/// </summary>
		public void _Read(InputStream _is)
		{
			className = WStringValueHelper.Read(_is);
			lineNumber = _is.Read_Long();
		}

		public void _Write(OutputStream os)
		{
			WStringValueHelper.Write(os, className);
			os.Write_Long(lineNumber);
		}

		public TypeCode _Type()
		{
			return ORB.Init().Create_Value_TC(_ids[0], "StackTraceElement", VM_NONE.value, null, null);
		}
	}

	/// <summary>Marshals a java.lang.Object: an Any that the receiver rebuilds with the same content.</summary>
	public static class ObjectHelper
	{
		public static Any Read(InputStream istream)
		{
			return OrbRuntime.AnyImpl.Read(istream);
		}

		public static void Write(OutputStream ostream, Any value)
		{
			OrbRuntime.AnyImpl.Write(ostream, value);
		}
	}

	public static class ThrowableHelper
	{
		private const string _id = "RMI:java.lang.Throwable:0000000000000000";

		public static Throwable Read(InputStream istream)
		{
			return (Throwable)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id);
		}

		public static void Write(OutputStream ostream, Throwable value)
		{
			((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
		}
	}

	public static class ExceptionHelper
	{
		private static readonly TypeCode _tc = new OrbRuntime.TypeCodeImpl(TCKind.tk_value, "RMI:java.lang.Exception:0000000000000000", "Exception");

		public static TypeCode Type()
		{
			return _tc;
		}
	}
}

namespace Org.Omg.BoxedRMI.J2ee.Java.Lang
{
	using Org.Omg.CORBA.Portable;

	/// <summary>A possibly null array of stack trace elements.</summary>
	public static class seq1_StackTraceElementHelper
	{
		public static global::J2ee.Java.Lang.StackTraceElement[] Read(InputStream istream)
		{
			return OrbRuntime.Sequences.Read(istream, input => (global::J2ee.Java.Lang.StackTraceElement)((Org.Omg.CORBA_2_3.Portable.InputStream)input).Read_Value((string)null), true);
		}

		public static void Write(OutputStream ostream, global::J2ee.Java.Lang.StackTraceElement[] value)
		{
			OrbRuntime.Sequences.Write(ostream, value, (os, element) => ((Org.Omg.CORBA_2_3.Portable.OutputStream)os).Write_Value(element, null), true);
		}
	}
}

namespace OrbRuntime
{
	using System;
	using TypeCode = Org.Omg.CORBA.TypeCode;
	using SystemException = Org.Omg.CORBA.SystemException;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	using J2ee.Java.Lang;

	/// <summary>The runtime's own Java exceptions: the standard throwable state on the wire.</summary>
	public abstract class ExceptionValue : J2ee.Java.Lang.Exception
	{
		protected ExceptionValue() { }

		protected ExceptionValue(string message)
		{
			_detailMessage = message;
		}

		public override void _Read(InputStream _is)
		{
			rmidata1 = _is.Read_Octet();
			rmidata2 = _is.Read_Octet();
			_cause = ThrowableHelper.Read(_is);
			_detailMessage = WStringValueHelper.Read(_is);
			_stackTrace = Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_StackTraceElementHelper.Read(_is);
		}

		public override void _Write(OutputStream os)
		{
			os.Write_Octet(rmidata1);
			os.Write_Octet(rmidata2);
			ThrowableHelper.Write(os, _cause);
			WStringValueHelper.Write(os, _detailMessage);
			Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_StackTraceElementHelper.Write(os, _stackTrace);
		}

		public override TypeCode _Type()
		{
			return ORB.Init().Create_Value_TC(_Truncatable_Ids()[0], GetType().Name, VM_NONE.value, ExceptionHelper.Type(), null);
		}

		public override string _ToString() { return GetType().FullName + ": " + _detailMessage; }
		public override Throwable cause { get { return _cause; } }
		public override Throwable InitCause(Throwable cause) { _cause = cause; return this; }
		/// <summary>
		/// Java's fillInStackTrace records the current call stack. This stub leaves the stack trace
		/// unchanged and only returns this.
		/// </summary>
		public override Throwable FillInStackTrace() { return this; }
		public override StackTraceElement[] stackTrace { get { return _stackTrace; } set { _stackTrace = value; } }
		public override string localizedMessage { get { return _detailMessage; } }
		public override string message { get { return _detailMessage; } }

		public override void PrintStackTrace()
		{
			// Output goes to standard output here, while Java's printStackTrace writes to standard
			// error.
			Console.WriteLine(_ToString());
			foreach (StackTraceElement element in _stackTrace ?? new StackTraceElement[0])
				Console.WriteLine("\tat " + element.className + ":" + element.lineNumber);
		}
	}
}
