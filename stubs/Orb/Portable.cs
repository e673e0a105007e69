// Stand-in for the CORBA runtime library's portability layer (Org.Omg.CORBA.Portable and
// Org.Omg.CORBA_2_3): the base of every stub, the streams, the value-type interfaces and the
// exceptions a stub sees on the wire.
namespace Org.Omg.CORBA.Portable
{
	public interface IDLEntity
	{
	}

	public interface Streamable
	{
		void _Read(InputStream _is);
		void _Write(OutputStream os);
		TypeCode _Type();
	}

	public interface ValueBase : IDLEntity
	{
		string[] _Truncatable_Ids();
	}

	public interface StreamableValue : Streamable, ValueBase
	{
	}

	public interface ValueFactory
	{
		object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is);
	}

	public interface InvokeHandler
	{
		OutputStream _Invoke(string method, InputStream input, ResponseHandler handler);
	}

	public interface ResponseHandler
	{
		OutputStream CreateReply();
		OutputStream CreateExceptionReply();
	}

	public class ServantObject
	{
		public object servant;
	}

	/// <summary>Raised by _Invoke when the reply carries a user exception; the stream is positioned at its id.</summary>
	public class ApplicationException : System.Exception
	{
		private readonly string _id;
		private readonly InputStream _is;

		public ApplicationException(string id, InputStream _is) : base(id)
		{
			_id = id;
			this._is = _is;
		}

		public string GetId()
		{
			return _id;
		}

		public InputStream GetInputStream()
		{
			return _is;
		}
	}

	public class RemarshalException : System.Exception
	{
	}

	/// <summary>What a reference holds: where the object lives and how requests reach it.</summary>
	public abstract class Delegate
	{
		public abstract bool Is_A(ObjectImpl self, string repositoryId);
		public abstract OutputStream Request(ObjectImpl self, string operation, bool responseExpected);
		public abstract InputStream Invoke(ObjectImpl self, OutputStream output);
		public abstract bool Is_Local(ObjectImpl self);
		public abstract ServantObject Servant_PreInvoke(ObjectImpl self, string operation, System.Type expectedType);
	}

	/// <summary>Base of every stub: forwards to its delegate.</summary>
	public abstract class ObjectImpl : Org.Omg.CORBA.Object
	{
		private Delegate _delegate;

		public abstract string[] _Ids();

		public Delegate _Get_Delegate()
		{
			if (_delegate == null)
				throw new BAD_OPERATION("The object has no delegate");
			return _delegate;
		}

		public void _Set_Delegate(Delegate d)
		{
			_delegate = d;
		}

		public virtual bool _Is_A(string repositoryId)
		{
			return _Get_Delegate().Is_A(this, repositoryId);
		}

		public OutputStream _Request(string operation, bool responseExpected)
		{
			return _Get_Delegate().Request(this, operation, responseExpected);
		}

		public InputStream _Invoke(OutputStream output)
		{
			return _Get_Delegate().Invoke(this, output);
		}

		public void _ReleaseReply(InputStream input)
		{
		}

		public bool _Is_Local()
		{
			return _Get_Delegate().Is_Local(this);
		}

		public ServantObject _Servant_PreInvoke(string operation, System.Type expectedType)
		{
			return _Get_Delegate().Servant_PreInvoke(this, operation, expectedType);
		}

		public void _Servant_PostInvoke(ServantObject servant)
		{
		}

		public override bool Equals(object obj)
		{
			return obj is ObjectImpl other && _delegate != null && _delegate.Equals(other._delegate);
		}

		public override int GetHashCode()
		{
			return _delegate == null ? 0 : _delegate.GetHashCode();
		}

		public override string ToString()
		{
			return _delegate == null ? base.ToString() : _delegate.ToString();
		}
	}

	public abstract class InputStream
	{
		public abstract bool Read_Boolean();
		public abstract double Read_Double();
		public abstract float Read_Float();
		public abstract int Read_Long();
		public abstract long Read_LongLong();
		public abstract byte Read_Octet();
		public abstract short Read_Short();
		public abstract string Read_String();
		public abstract char Read_WChar();
		public abstract Org.Omg.CORBA.Object Read_Object();
		public abstract Org.Omg.CORBA.Object Read_Object(System.Type stubClass);
	}

	public abstract class OutputStream
	{
		public abstract void Write_Boolean(bool value);
		public abstract void Write_Double(double value);
		public abstract void Write_Float(float value);
		public abstract void Write_Long(int value);
		public abstract void Write_LongLong(long value);
		public abstract void Write_Octet(byte value);
		public abstract void Write_Short(short value);
		public abstract void Write_String(string value);
		public abstract void Write_WChar(char value);
		public abstract void Write_Object(Org.Omg.CORBA.Object value);
		public abstract InputStream Create_Input_Stream();
	}
}

namespace Org.Omg.CORBA_2_3
{
	/// <summary>The ORB with value factories.</summary>
	public abstract class ORB : Org.Omg.CORBA.ORB
	{
		public abstract Org.Omg.CORBA.Portable.ValueFactory Register_Value_Factory(string id, Org.Omg.CORBA.Portable.ValueFactory factory);
		public abstract Org.Omg.CORBA.Portable.ValueFactory Lookup_Value_Factory(string id);
	}
}

namespace Org.Omg.CORBA_2_3.Portable
{
	public abstract class InputStream : Org.Omg.CORBA.Portable.InputStream
	{
		/// <summary>Reads a value header and hands the value to the factory registered for its id.</summary>
		public abstract object Read_Value(string repositoryId);

		/// <summary>Fills a fresh instance from the stream, with no header of its own.</summary>
		public abstract object Read_Value(object instance);
	}

	public abstract class OutputStream : Org.Omg.CORBA.Portable.OutputStream
	{
		/// <summary>Writes a null marker or the value's own id, then its state.</summary>
		public abstract void Write_Value(object value, string repositoryId);
	}
}
