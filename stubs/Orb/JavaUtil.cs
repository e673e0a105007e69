// Stand-in for the CORBA runtime library's mapping of java.util (J2ee.Java.Util) and of its
// conversion utility (J2ee.Common): collections carried by value as lists of Anys.
namespace J2ee.Java.Util
{
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;

	public interface Iterator
	{
		bool HasNext();
		Any Next();
	}

	public interface Enumeration
	{
		bool HasMoreElements();
		Any NextElement();
	}

	public interface Collection : StreamableValue
	{
		Iterator Iterator();
	}

	public interface List : Collection
	{
		Any Get(int index);
		int Size();
	}

	public static class CollectionHelper
	{
		private const string _id = "RMI:java.util.Collection:0000000000000000";
		private static readonly TypeCode _tc = new OrbRuntime.TypeCodeImpl(TCKind.tk_value, _id, "Collection");

		public static TypeCode Type() { return _tc; }
		public static Collection Read(InputStream istream) { return (Collection)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, Collection value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}

	public static class ListHelper
	{
		private const string _id = "RMI:java.util.List:0000000000000000";
		public static List Read(InputStream istream) { return (List)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, List value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}

	public static class EnumerationHelper
	{
		private const string _id = "RMI:java.util.Enumeration:0000000000000000";
		public static Enumeration Read(InputStream istream) { return (Enumeration)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, Enumeration value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}
}

namespace J2ee.Common
{
	/// <summary>Converts between Anys and the objects they hold.</summary>
	public static class J2eeUtil
	{
		public static Org.Omg.CORBA.Any ConvToAny(object obj)
		{
			return OrbRuntime.AnyImpl.Of(obj);
		}

		public static object ConvToObject(Org.Omg.CORBA.Any any)
		{
			return any == null ? null : ((OrbRuntime.AnyImpl)any).Content;
		}
	}
}

namespace OrbRuntime
{
	using System.Collections.Generic;
	using System.Linq;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	using J2ee.Java.Util;

	/// <summary>A collection, list or enumeration sent by value: its elements, each an Any.</summary>
	public sealed class ElementList : List, Enumeration
	{
		private static readonly string[] _ids = { "RMI:java.util.ArrayList:0000000000000000" };
		private readonly List<Any> _elements = new List<Any>();
		private int _next;

		public ElementList() { }

		/// <summary>A list of the given contents: references, values or strings.</summary>
		public ElementList(IEnumerable<object> contents)
		{
			_elements.AddRange(contents.Select(AnyImpl.Of));
		}

		public Iterator Iterator() { return new ListIterator(_elements); }
		public Any Get(int index) { return _elements[index]; }
		public int Size() { return _elements.Count; }
		public bool HasMoreElements() { return _next < _elements.Count; }
		/// <summary>
		/// Reading past the end throws the list's ArgumentOutOfRangeException here, where Java's
		/// nextElement throws NoSuchElementException.
		/// </summary>
		public Any NextElement() { return _elements[_next++]; }

		public string[] _Truncatable_Ids() { return _ids; }
		public TypeCode _Type() { return CollectionHelper.Type(); }
		public void _Read(InputStream _is) { AnyImpl.ReadList(_is, _elements); }
		public void _Write(OutputStream os) { AnyImpl.WriteList(os, _elements); }
	}

	public sealed class ListIterator : Iterator
	{
		private readonly IList<Any> _elements;
		private int _next;

		public ListIterator(IList<Any> elements) { _elements = elements; }
		public bool HasNext() { return _next < _elements.Count; }
		/// <summary>
		/// Reading past the end throws the list's ArgumentOutOfRangeException here, where a Java
		/// Iterator throws NoSuchElementException.
		/// </summary>
		public Any Next() { return _elements[_next++]; }
	}
}
