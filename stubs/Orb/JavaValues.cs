// Stand-in for the CORBA runtime library's Java library values: the boxed numbers, Vector, Date,
// Hashtable, BigDecimal and Comparator, and the boxed sequence helpers for byte and string arrays.
// Each value compares and prints by content, as its Java class does.
namespace J2ee.Java.Lang
{
	using System.Globalization;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;

	public abstract class Number : StreamableValue
	{
		public abstract int IntValue();
		public abstract string[] _Truncatable_Ids();
		public abstract void _Read(InputStream _is);
		public abstract void _Write(OutputStream os);

		public TypeCode _Type()
		{
			return ORB.Init().Create_Value_TC(_Truncatable_Ids()[0], GetType().Name, VM_NONE.value, null, null);
		}
	}

	public sealed class Integer : OrbRuntime.Box<int>
	{
		private static readonly string[] _ids = { "RMI:java.lang.Integer:0000000000000000" };
		public Integer() { }
		public Integer(int value) { this.value = value; }
		public override string[] _Truncatable_Ids() { return _ids; }
		public override void _Read(InputStream _is) { value = _is.Read_Long(); }
		public override void _Write(OutputStream os) { os.Write_Long(value); }
	}

	public sealed class Byte : OrbRuntime.Box<byte>
	{
		private static readonly string[] _ids = { "RMI:java.lang.Byte:0000000000000000" };
		public Byte() { }
		public Byte(byte value) { this.value = value; }
		public override string[] _Truncatable_Ids() { return _ids; }
		public override void _Read(InputStream _is) { value = _is.Read_Octet(); }
		public override void _Write(OutputStream os) { os.Write_Octet(value); }
	}

	public sealed class Short : OrbRuntime.Box<short>
	{
		private static readonly string[] _ids = { "RMI:java.lang.Short:0000000000000000" };
		public Short() { }
		public Short(short value) { this.value = value; }
		public override string[] _Truncatable_Ids() { return _ids; }
		public override void _Read(InputStream _is) { value = _is.Read_Short(); }
		public override void _Write(OutputStream os) { os.Write_Short(value); }
	}

	public sealed class Long : OrbRuntime.Box<long>
	{
		private static readonly string[] _ids = { "RMI:java.lang.Long:0000000000000000" };
		public Long() { }
		public Long(long value) { this.value = value; }
		public override string[] _Truncatable_Ids() { return _ids; }
		public override void _Read(InputStream _is) { value = _is.Read_LongLong(); }
		public override void _Write(OutputStream os) { os.Write_LongLong(value); }
	}

	public sealed class Float : OrbRuntime.Box<float>
	{
		private static readonly string[] _ids = { "RMI:java.lang.Float:0000000000000000" };
		public Float() { }
		public Float(float value) { this.value = value; }
		public override string[] _Truncatable_Ids() { return _ids; }
		public override void _Read(InputStream _is) { value = _is.Read_Float(); }
		public override void _Write(OutputStream os) { os.Write_Float(value); }
	}

	public sealed class Double : OrbRuntime.Box<double>
	{
		private static readonly string[] _ids = { "RMI:java.lang.Double:0000000000000000" };
		public Double() { }
		public Double(double value) { this.value = value; }
		public override string[] _Truncatable_Ids() { return _ids; }
		public override void _Read(InputStream _is) { value = _is.Read_Double(); }
		public override void _Write(OutputStream os) { os.Write_Double(value); }
	}

	public static class IntegerHelper
	{
		private const string _id = "RMI:java.lang.Integer:0000000000000000";
		public static Integer Create(ORB orb, int value) { return new Integer(value); }
		public static Integer Read(InputStream istream) { return (Integer)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, Integer value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}

	public static class ByteHelper
	{
		public static Byte Create(ORB orb, byte value) { return new Byte(value); }
	}

	public static class ShortHelper
	{
		public static Short Create(ORB orb, short value) { return new Short(value); }
	}

	public static class LongHelper
	{
		public static Long Create(ORB orb, long value) { return new Long(value); }
	}

	public static class FloatHelper
	{
		public static Float Create(ORB orb, float value) { return new Float(value); }
	}

	public static class DoubleHelper
	{
		public static Double Create(ORB orb, double value) { return new Double(value); }
	}
}

namespace OrbRuntime
{
	using System.Globalization;

	/// <summary>A boxed number: its value, compared and printed by value.</summary>
	public abstract class Box<T> : J2ee.Java.Lang.Number where T : struct, System.IConvertible, System.IFormattable
	{
		public T value;

		public override int IntValue()
		{
			// The value is narrowed through double, so it does not match Java outside the int
			// range or for NaN. Java keeps the low 32 bits of a Long and clamps a Double, giving 0
			// for NaN.
			return (int)System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}

		public override bool Equals(object obj)
		{
			return obj != null && obj.GetType() == GetType() && value.Equals(((Box<T>)obj).value);
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			string text = value.ToString(null, CultureInfo.InvariantCulture);
			bool fraction = value is float || value is double;
			// Java's Float and Double use exponent form from ten million up and below 0.001, as in
			// 1.0E7. .NET switches elsewhere and writes 1E+20, so such values print differently
			// here: 1e7 prints as 10000000.0.
			return fraction && !text.Contains('.') && !text.Contains('E') && !text.Contains('N') && !text.Contains('I') ? text + ".0" : text;
		}
	}

}

namespace J2ee.Java.Util
{
	using System.Collections.Generic;
	using System.Linq;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	using OrbRuntime;

	public interface Comparator
	{
		int Compare(Any arg0, Any arg1);
		bool _Equals(Any arg0);
	}

	/// <summary>A growable list of Anys, equal to another of equal elements.</summary>
	public sealed class Vector : List
	{
		private static readonly string[] _ids = { "RMI:java.util.Vector:0000000000000000" };
		private readonly List<Any> _elements = new List<Any>();

		public void AddElement(Any element) { _elements.Add(element); }
		public Any ElementAt(int index) { return _elements[index]; }
		public Any Get(int index) { return _elements[index]; }
		public int Size() { return _elements.Count; }
		public Iterator Iterator() { return new ListIterator(_elements); }

		/// <summary>Removes the first element equal by value; false when there is none.</summary>
		public bool RemoveElement(Any element)
		{
			return _elements.Remove(element);
		}

		/// <summary>A copy of this vector, in an Any.</summary>
		public Any _Clone()
		{
			Vector copy = new Vector();
			copy._elements.AddRange(_elements);
			return AnyImpl.Of(copy);
		}

		public string[] _Truncatable_Ids() { return _ids; }
		public TypeCode _Type() { return VectorHelper.Type(); }
		public void _Read(InputStream _is) { AnyImpl.ReadList(_is, _elements); }
		public void _Write(OutputStream os) { AnyImpl.WriteList(os, _elements); }

		public override bool Equals(object obj)
		{
			return obj is Vector other && other._elements.SequenceEqual(_elements);
		}

		public override int GetHashCode()
		{
			return _elements.Count;
		}

		public override string ToString()
		{
			return "[" + string.Join(", ", _elements) + "]";
		}
	}

	public static class VectorHelper
	{
		private const string _id = "RMI:java.util.Vector:0000000000000000";
		private static readonly TypeCode _tc = new TypeCodeImpl(TCKind.tk_value, _id, "Vector");

		public static TypeCode Type() { return _tc; }
		public static Vector Create(ORB orb) { return new Vector(); }
		public static Vector Read(InputStream istream) { return (Vector)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, Vector value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}

	/// <summary>A point in time as milliseconds since 1970 UTC, equal to another of the same instant.</summary>
	public sealed class Date : StreamableValue
	{
		private static readonly string[] _ids = { "RMI:java.util.Date:0000000000000000" };
		private long _time;

		public Date() : this(System.DateTime.Now) { }

		public Date(System.DateTime time)
		{
			_time = new System.DateTimeOffset(time).ToUnixTimeMilliseconds();
		}

		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public long GetTime() { return _time; }

		public string[] _Truncatable_Ids() { return _ids; }
		public TypeCode _Type() { return ORB.Init().Create_Value_TC(_ids[0], "Date", VM_NONE.value, null, null); }
		public void _Read(InputStream _is) { _time = _is.Read_LongLong(); }
		public void _Write(OutputStream os) { os.Write_LongLong(_time); }

		public override bool Equals(object obj) { return obj is Date other && other._time == _time; }
		public override int GetHashCode() { return _time.GetHashCode(); }
		/// <summary>
		/// Java's Date.toString puts the time zone between the time and the year and always uses
		/// English day and month names. This pattern leaves the zone out and takes the names from
		/// the current culture.
		/// </summary>
		public override string ToString() { return System.DateTimeOffset.FromUnixTimeMilliseconds(_time).LocalDateTime.ToString("ddd MMM dd HH:mm:ss yyyy"); }
	}

	public static class DateHelper
	{
		private const string _id = "RMI:java.util.Date:0000000000000000";
		public static Date Create(ORB orb) { return new Date(); }
		public static Date Create(ORB orb, System.DateTime time) { return new Date(time); }
		public static Date Read(InputStream istream) { return (Date)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, Date value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}

	/// <summary>Keys mapped to values, each an Any.</summary>
	public sealed class Hashtable : StreamableValue
	{
		private static readonly string[] _ids = { "RMI:java.util.Hashtable:0000000000000000" };
		private readonly List<Any> _keys = new List<Any>();
		private readonly List<Any> _values = new List<Any>();

		/// <summary>Maps the key to the value, replacing an earlier value of an equal key.</summary>
		public void Put(Any key, Any value)
		{
			// Java's Hashtable.put throws NullPointerException for a null key or value. Here null
			// is stored and matched like any other element.
			int at = _keys.IndexOf(key);
			if (at < 0)
			{
				_keys.Add(key);
				_values.Add(value);
			}
			else
				_values[at] = value;
		}

		public string[] _Truncatable_Ids() { return _ids; }
		public TypeCode _Type() { return ORB.Init().Create_Value_TC(_ids[0], "Hashtable", VM_NONE.value, null, null); }
		public void _Read(InputStream _is) { AnyImpl.ReadList(_is, _keys); AnyImpl.ReadList(_is, _values); }
		public void _Write(OutputStream os) { AnyImpl.WriteList(os, _keys); AnyImpl.WriteList(os, _values); }

		/// <summary>Equal to another of the same mappings, in any order.</summary>
		public override bool Equals(object obj)
		{
			return obj is Hashtable other && other._keys.Count == _keys.Count
				&& _keys.Zip(_values, (k, v) => other._keys.IndexOf(k) is int at && at >= 0 && Equals(other._values[at], v)).All(same => same);
		}

		public override int GetHashCode()
		{
			return _keys.Count;
		}

		public override string ToString()
		{
			return "{" + string.Join(", ", _keys.Select((k, i) => k + "=" + _values[i])) + "}";
		}
	}

	public static class HashtableHelper
	{
		private const string _id = "RMI:java.util.Hashtable:0000000000000000";
		public static Hashtable Read(InputStream istream) { return (Hashtable)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, Hashtable value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}
}

namespace J2ee.Java.Math
{
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;

	/// <summary>A decimal number, carried as its text.</summary>
	public sealed class BigDecimal : StreamableValue
	{
		private static readonly string[] _ids = { "RMI:java.math.BigDecimal:0000000000000000" };
		private string _text = "0";

		public string[] _Truncatable_Ids() { return _ids; }
		public TypeCode _Type() { return ORB.Init().Create_Value_TC(_ids[0], "BigDecimal", VM_NONE.value, null, null); }
		public void _Read(InputStream _is) { _text = _is.Read_String(); }
		public void _Write(OutputStream os) { os.Write_String(_text); }
		public override bool Equals(object obj) { return obj is BigDecimal other && other._text == _text; }
		public override int GetHashCode() { return _text.GetHashCode(); }
		public override string ToString() { return _text; }
	}

	public static class BigDecimalHelper
	{
		private const string _id = "RMI:java.math.BigDecimal:0000000000000000";
		public static BigDecimal Read(InputStream istream) { return (BigDecimal)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, BigDecimal value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}
}

namespace Org.Omg.BoxedRMI
{
	using Org.Omg.CORBA.Portable;

	/// <summary>A possibly null byte array.</summary>
	public static class seq1_octetHelper
	{
		public static byte[] Read(InputStream istream)
		{
			return OrbRuntime.Sequences.Read(istream, input => input.Read_Octet(), true);
		}

		public static void Write(OutputStream ostream, byte[] value)
		{
			OrbRuntime.Sequences.Write(ostream, value, (os, b) => os.Write_Octet(b), true);
		}
	}
}

namespace Org.Omg.BoxedRMI.CORBA
{
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;

	/// <summary>A possibly null array of possibly null strings.</summary>
	public static class seq1_WStringValueHelper
	{
		public static string[] Read(InputStream istream)
		{
			return OrbRuntime.Sequences.Read(istream, WStringValueHelper.Read, true);
		}

		public static void Write(OutputStream ostream, string[] value)
		{
			OrbRuntime.Sequences.Write(ostream, value, WStringValueHelper.Write, true);
		}
	}
}
