// Stand-in for the CORBA runtime library's marshalling: one byte-buffer stream pair, the object
// reference format, TypeCode and Any.
namespace OrbRuntime
{
	using System;
	using TypeCode = Org.Omg.CORBA.TypeCode;
	using SystemException = Org.Omg.CORBA.SystemException;
	using System.IO;
	using System.Text;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;

	/// <summary>Where an object lives: its most-derived type id, endpoint and object key.</summary>
	public sealed class Ior
	{
		public readonly string TypeId;
		public readonly string Host;
		public readonly int Port;
		public readonly string Key;

		public Ior(string typeId, string host, int port, string key)
		{
			TypeId = typeId;
			Host = host;
			Port = port;
			Key = key;
		}

		public override bool Equals(object obj)
		{
			return obj is Ior o && o.Host == Host && o.Port == Port && o.Key == Key;
		}

		public override int GetHashCode()
		{
			return HashCode.Combine(Host, Port, Key);
		}

		public override string ToString()
		{
			return "corbaloc::" + Host + ":" + Port + "/" + Key;
		}
	}

	public sealed class BufferOutputStream : Org.Omg.CORBA_2_3.Portable.OutputStream
	{
		private readonly MemoryStream _buffer = new MemoryStream();
		private readonly BinaryWriter _out;
		internal readonly ORBs.OrbImpl Orb;
		/// <summary>Set on request streams: the reference the request goes to and its operation.</summary>
		internal RefDelegate Target;
		internal string Operation;

		public BufferOutputStream(ORBs.OrbImpl orb)
		{
			Orb = orb;
			_out = new BinaryWriter(_buffer, Encoding.UTF8);
		}

		public byte[] ToArray()
		{
			_out.Flush();
			return _buffer.ToArray();
		}

		public override Org.Omg.CORBA.Portable.InputStream Create_Input_Stream()
		{
			return new BufferInputStream(Orb, ToArray(), 0);
		}

		/// <summary>
		/// BinaryWriter writes each primitive little-endian with no padding, unlike CDR, which
		/// aligns each primitive to its own size and marks the byte order in the message.
		/// </summary>
		public override void Write_Boolean(bool value) { _out.Write(value); }
		public override void Write_Double(double value) { _out.Write(value); }
		public override void Write_Float(float value) { _out.Write(value); }
		public override void Write_Long(int value) { _out.Write(value); }
		public override void Write_LongLong(long value) { _out.Write(value); }
		public override void Write_Octet(byte value) { _out.Write(value); }
		public override void Write_Short(short value) { _out.Write(value); }
		public override void Write_WChar(char value) { _out.Write((ushort)value); }

		public override void Write_String(string value)
		{
			if (value == null)
				throw new MARSHAL("A string may not be null");
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			// The length is a 4-byte count of the UTF-8 bytes with no terminating null, unlike a
			// CDR string, whose length counts a trailing null written after the characters.
			_out.Write(bytes.Length);
			_out.Write(bytes);
		}

		public override void Write_Object(Org.Omg.CORBA.Object value)
		{
			Ior ior = value == null ? null : RefDelegate.IorOf(value);
			// A reference here is a presence boolean followed by the type id, host, port and key.
			// A CDR object reference is instead a type id followed by tagged profiles, and a nil
			// reference is written as an empty id with no profiles.
			Write_Boolean(ior != null);
			if (ior == null)
				return;
			Write_String(ior.TypeId);
			Write_String(ior.Host);
			Write_Long(ior.Port);
			Write_String(ior.Key);
		}

		public override void Write_Value(object value, string repositoryId)
		{
			Write_Boolean(value != null);
			if (value == null)
				return;
			Write_String(value is ValueBase vb ? vb._Truncatable_Ids()[0] : repositoryId);
			((Streamable)value)._Write(this);
		}
	}

	public sealed class BufferInputStream : Org.Omg.CORBA_2_3.Portable.InputStream
	{
		private readonly BinaryReader _in;
		internal readonly ORBs.OrbImpl Orb;

		public BufferInputStream(ORBs.OrbImpl orb, byte[] data, int offset)
		{
			Orb = orb;
			_in = new BinaryReader(new MemoryStream(data, offset, data.Length - offset), Encoding.UTF8);
		}

		/// <summary>The bytes not read yet.</summary>
		internal byte[] Rest()
		{
			return _in.ReadBytes((int)(_in.BaseStream.Length - _in.BaseStream.Position));
		}

		internal long Position
		{
			get { return _in.BaseStream.Position; }
			set { _in.BaseStream.Position = value; }
		}

		private T Read<T>(Func<T> read)
		{
			try {
				return read();
			} catch (EndOfStreamException) {
				throw new MARSHAL("Read past the end of the message");
			}
		}

		public override bool Read_Boolean() { return Read(_in.ReadBoolean); }
		public override double Read_Double() { return Read(_in.ReadDouble); }
		public override float Read_Float() { return Read(_in.ReadSingle); }
		public override int Read_Long() { return Read(_in.ReadInt32); }
		public override long Read_LongLong() { return Read(_in.ReadInt64); }
		public override byte Read_Octet() { return Read(_in.ReadByte); }
		public override short Read_Short() { return Read(_in.ReadInt16); }
		public override char Read_WChar() { return (char)Read(_in.ReadUInt16); }

		public override string Read_String()
		{
			int length = Read_Long();
			byte[] bytes = Read(() => _in.ReadBytes(length));
			if (length < 0 || bytes.Length != length)
				throw new MARSHAL("Bad string length " + length);
			return Encoding.UTF8.GetString(bytes);
		}

		private Ior ReadIor()
		{
			if (!Read_Boolean())
				return null;
			return new Ior(Read_String(), Read_String(), Read_Long(), Read_String());
		}

		public override Org.Omg.CORBA.Object Read_Object()
		{
			return Read_Object(typeof(GenericStub));
		}

		public override Org.Omg.CORBA.Object Read_Object(Type stubClass)
		{
			Ior ior = ReadIor();
			if (ior == null)
				return null;
			ObjectImpl stub = (ObjectImpl)Activator.CreateInstance(stubClass);
			stub._Set_Delegate(new RefDelegate(Orb, ior));
			return stub;
		}

		public override object Read_Value(string repositoryId)
		{
			if (!Read_Boolean())
				return null;
			string id = Read_String();
			ValueFactory factory = Orb.Lookup_Value_Factory(id);
			if (factory == null)
				throw new MARSHAL("No value factory is registered for " + id);
			return factory.Read_Value(this);
		}

		public override object Read_Value(object instance)
		{
			((Streamable)instance)._Read(this);
			return instance;
		}
	}

	/// <summary>Arrays on the wire: a null marker where the array may be null, its length, then each element.</summary>
	internal static class Sequences
	{
		public static T[] Read<T>(Org.Omg.CORBA.Portable.InputStream input, Func<Org.Omg.CORBA.Portable.InputStream, T> element, bool nullable)
		{
			if (nullable && !input.Read_Boolean())
				return null;
			T[] items = new T[input.Read_Long()];
			for (int i = 0; i < items.Length; i++)
				items[i] = element(input);
			return items;
		}

		public static void Write<T>(Org.Omg.CORBA.Portable.OutputStream os, T[] items, Action<Org.Omg.CORBA.Portable.OutputStream, T> element, bool nullable)
		{
			if (nullable)
			{
				os.Write_Boolean(items != null);
				if (items == null)
					return;
			}
			os.Write_Long(items.Length);
			foreach (T item in items)
				element(os, item);
		}
	}

	/// <summary>A reference of no known stub type, as resolved or read without a stub class.</summary>
	public sealed class GenericStub : ObjectImpl
	{
		public override string[] _Ids()
		{
			return new string[] { RefDelegate.IorOf(this).TypeId };
		}
	}

	public sealed class IRObjectStub : ObjectImpl, IRObject
	{
		public override string[] _Ids()
		{
			return new string[] { "IDL:omg.org/CORBA/IRObject:1.0" };
		}
	}

	public sealed class TypeCodeImpl : TypeCode
	{
		public readonly TCKind Kind;
		public readonly string Id;
		public readonly string Name;

		public TypeCodeImpl(TCKind kind, string id, string name)
		{
			Kind = kind;
			Id = id;
			Name = name;
		}

		public override bool Equal(TypeCode tc)
		{
			return tc is TypeCodeImpl other && other.Kind == Kind && other.Id == Id;
		}

		public override string ToString()
		{
			return Kind + " " + Id;
		}
	}

	/// <summary>An Any: a TypeCode and the content, compared and printed by content.</summary>
	public sealed class AnyImpl : Any
	{
		private TypeCode _type = new TypeCodeImpl(TCKind.tk_null, "", "");
		private object _content;

		public object Content { get { return _content; } }

		public override TypeCode Type() { return _type; }
		public override void Type(TypeCode tc) { _type = tc; }

		public override void Insert_Object(Org.Omg.CORBA.Object obj, TypeCode tc)
		{
			_content = obj;
			_type = tc;
		}

		public override Org.Omg.CORBA.Object Extract_Object()
		{
			if (_content != null && !(_content is Org.Omg.CORBA.Object))
				throw new BAD_OPERATION("The Any holds no object reference");
			return (Org.Omg.CORBA.Object)_content;
		}

		public override void Insert_Value(object value, TypeCode tc)
		{
			_content = value;
			_type = tc;
		}

		public override object Extract_Value()
		{
			return _content;
		}

		public override Org.Omg.CORBA.Portable.OutputStream Create_Output_Stream()
		{
			return new BufferOutputStream((ORBs.OrbImpl)ORB.Init());
		}

		/// <summary>Reads back the marshalled content that Read_Value stored.</summary>
		public override Org.Omg.CORBA.Portable.InputStream Create_Input_Stream()
		{
			if (!(_content is byte[] data))
				throw new NO_IMPLEMENT("Create_Input_Stream");
			return new BufferInputStream((ORBs.OrbImpl)ORB.Init(), data, 0);
		}

		/// <summary>Keeps the rest of the stream as the marshalled content of the given type.</summary>
		public override void Read_Value(Org.Omg.CORBA.Portable.InputStream input, TypeCode tc)
		{
			_content = ((BufferInputStream)input).Rest();
			_type = tc;
		}

		/// <summary>An Any for any content: a reference, a value, a string or nothing.</summary>
		public static AnyImpl Of(object content)
		{
			AnyImpl any = new AnyImpl();
			any._content = content;
			if (content is ObjectImpl obj)
				any._type = new TypeCodeImpl(TCKind.tk_objref, RefDelegate.IorOf(obj).TypeId, "");
			else if (content is Streamable s)
				any._type = s._Type();
			else if (content is string)
				any._type = WStringValueHelper.Type();
			else if (content != null)
				any._type = new TypeCodeImpl(TCKind.tk_any, content.GetType().FullName, content.GetType().Name);
			return any;
		}

		private const byte Empty = 0, Reference = 1, Text = 2, Value = 3;

		/// <summary>Writes the content so that Read rebuilds the same content.</summary>
		public static void Write(Org.Omg.CORBA.Portable.OutputStream os, Any any)
		{
			object content = any == null ? null : ((AnyImpl)any)._content;
			// Each content is led by a one-octet tag (Empty, Reference, Text or Value) and carries
			// no TypeCode, unlike a CDR any, which writes its TypeCode before the value.
			if (content == null)
				os.Write_Octet(Empty);
			else if (content is Org.Omg.CORBA.Object obj)
			{
				os.Write_Octet(Reference);
				os.Write_Object(obj);
			}
			else if (content is string text)
			{
				os.Write_Octet(Text);
				os.Write_String(text);
			}
			else
			{
				os.Write_Octet(Value);
				((Org.Omg.CORBA_2_3.Portable.OutputStream)os).Write_Value(content, null);
			}
		}

		public static Any Read(Org.Omg.CORBA.Portable.InputStream input)
		{
			switch (input.Read_Octet())
			{
				case Empty: return new AnyImpl();
				case Reference: return Of(input.Read_Object());
				case Text: return Of(input.Read_String());
				case Value: return Of(((Org.Omg.CORBA_2_3.Portable.InputStream)input).Read_Value((string)null));
				default: throw new MARSHAL("Bad Any content tag");
			}
		}

		public static void WriteList(Org.Omg.CORBA.Portable.OutputStream os, System.Collections.Generic.ICollection<Any> elements)
		{
			os.Write_Long(elements.Count);
			foreach (Any element in elements)
				Write(os, element);
		}

		public static void ReadList(Org.Omg.CORBA.Portable.InputStream input, System.Collections.Generic.ICollection<Any> elements)
		{
			elements.Clear();
			for (int n = input.Read_Long(); n > 0; n--)
				elements.Add(Read(input));
		}

		public override bool Equals(object obj)
		{
			return obj is AnyImpl other && Equals(_content, other._content);
		}

		public override int GetHashCode()
		{
			return _content == null ? 0 : _content.GetHashCode();
		}

		public override string ToString()
		{
			return _content == null ? "null" : _content.ToString();
		}
	}
}
