// Stand-in for the CORBA runtime library's Org.Omg.CORBA namespace: the ORB, Any, TypeCode, the
// system and user exceptions and the small constant types the project's helpers use.
namespace Org.Omg.CORBA
{
	using System.Collections;

	public interface Object
	{
		bool _Is_A(string repositoryId);
	}

	public interface IRObject : Object, Portable.IDLEntity
	{
	}

	public static class IRObjectHelper
	{
		public static IRObject Read(Portable.InputStream istream)
		{
			return (IRObject)istream.Read_Object(typeof(OrbRuntime.IRObjectStub));
		}

		public static void Write(Portable.OutputStream ostream, IRObject value)
		{
			ostream.Write_Object(value);
		}
	}

	/// <summary>An ORB: initial references, type codes, value factories and the server side.</summary>
	public abstract class ORB
	{
		private static ORB _singleton;

		/// <summary>The argument-less ORB the helpers use to build type codes.</summary>
		public static ORB Init()
		{
			lock (typeof(ORB))
			{
				if (_singleton == null)
					_singleton = new ORBs.OrbImpl(new string[0], null);
				return _singleton;
			}
		}

		public static ORB Init(string[] args, IDictionary props)
		{
			return new ORBs.OrbImpl(args, props);
		}

		public abstract Object Resolve_Initial_References(string name);
		public abstract void Register_Initial_Reference(string name, Object obj);
		public abstract void Shutdown(bool waitForCompletion);

		public TypeCode Create_Interface_TC(string id, string name)
		{
			return new OrbRuntime.TypeCodeImpl(TCKind.tk_objref, id, name);
		}

		/// <summary>
		/// The modifier, concrete base and members are ignored in this stub, so the type code keeps
		/// only kind, id and name; a standard ORB builds all of them into the value type code.
		/// </summary>
		public TypeCode Create_Value_TC(string id, string name, short modifier, TypeCode concreteBase, ValueMember[] members)
		{
			return new OrbRuntime.TypeCodeImpl(TCKind.tk_value, id, name);
		}

		public TypeCode Create_Exception_TC(string id, string name, StructMember[] members)
		{
			return new OrbRuntime.TypeCodeImpl(TCKind.tk_except, id, name);
		}

		/// <summary>
		/// This stub returns an ordinary value type code with an empty name, where a standard ORB
		/// returns a placeholder that is valid only inside the type code being built around it.
		/// </summary>
		public TypeCode Create_Recursive_TC(string id)
		{
			return new OrbRuntime.TypeCodeImpl(TCKind.tk_value, id, "");
		}

		public TypeCode Get_Primitive_TC(TCKind kind)
		{
			return new OrbRuntime.TypeCodeImpl(kind, "", "");
		}
	}

	public enum TCKind
	{
		tk_null, tk_void, tk_short, tk_long, tk_float, tk_double, tk_boolean, tk_octet, tk_any, tk_string,
		tk_objref, tk_value, tk_value_box, tk_except
	}

	public abstract class TypeCode
	{
		/// <summary>Same kind and repository id.</summary>
		public abstract bool Equal(TypeCode tc);
	}

	/// <summary>A typed container for a reference, a value or a string.</summary>
	public abstract class Any
	{
		public abstract TypeCode Type();
		public abstract void Type(TypeCode tc);
		public abstract void Insert_Object(Object obj, TypeCode tc);
		public abstract Object Extract_Object();
		public abstract void Insert_Value(object value, TypeCode tc);
		public abstract object Extract_Value();
		public abstract Portable.OutputStream Create_Output_Stream();
		public abstract Portable.InputStream Create_Input_Stream();
		public abstract void Read_Value(Portable.InputStream input, TypeCode tc);
	}

	public class StructMember
	{
		public string name;
		public TypeCode type;
	}

	public class ValueMember
	{
		public string name;
		public TypeCode type;
		public short access;
	}

	public static class PRIVATE_MEMBER { public const short value = 0; }
	public static class PUBLIC_MEMBER { public const short value = 1; }
	public static class VM_NONE { public const short value = 0; }
	public static class VM_ABSTRACT { public const short value = 2; }

	/// <summary>Strings travel as boxed wide strings, so null is allowed.</summary>
	public static class WStringValueHelper
	{
		private static TypeCode _tc = new OrbRuntime.TypeCodeImpl(TCKind.tk_value_box, "IDL:omg.org/CORBA/WStringValue:1.0", "WStringValue");

		public static TypeCode Type()
		{
			return _tc;
		}

		/// <summary>
		/// In this stub a null string travels as a leading false flag. The CORBA value encoding
		/// instead marks a boxed string with a value tag and null with a null tag.
		/// </summary>
		public static string Read(Portable.InputStream istream)
		{
			return istream.Read_Boolean() ? istream.Read_String() : null;
		}

		public static void Write(Portable.OutputStream ostream, string value)
		{
			ostream.Write_Boolean(value != null);
			if (value != null)
				ostream.Write_String(value);
		}
	}

	public abstract class SystemException : System.Exception
	{
		protected SystemException() : base() { }
		protected SystemException(string message) : base(message) { }
	}

	public class UNKNOWN : SystemException { public UNKNOWN() { } public UNKNOWN(string m) : base(m) { } }
	public class MARSHAL : SystemException { public MARSHAL() { } public MARSHAL(string m) : base(m) { } }
	public class BAD_PARAM : SystemException { public BAD_PARAM() { } public BAD_PARAM(string m) : base(m) { } }
	public class BAD_OPERATION : SystemException { public BAD_OPERATION() { } public BAD_OPERATION(string m) : base(m) { } }
	public class BAD_INV_ORDER : SystemException { public BAD_INV_ORDER() { } public BAD_INV_ORDER(string m) : base(m) { } }
	public class OBJECT_NOT_EXIST : SystemException { public OBJECT_NOT_EXIST() { } public OBJECT_NOT_EXIST(string m) : base(m) { } }
	public class NO_IMPLEMENT : SystemException { public NO_IMPLEMENT() { } public NO_IMPLEMENT(string m) : base(m) { } }
	public class COMM_FAILURE : SystemException { public COMM_FAILURE() { } public COMM_FAILURE(string m) : base(m) { } }

	/// <summary>Base of the exceptions an operation declares.</summary>
	public abstract class UserException : System.Exception, Portable.IDLEntity
	{
		protected UserException() : base() { }
		protected UserException(string reason) : base(reason) { }

		public override string ToString()
		{
			return GetType().FullName + ": " + Message;
		}
	}
}

namespace Org.Omg.CORBA.ORBPackage
{
	public sealed class InvalidName : Org.Omg.CORBA.UserException
	{
		public InvalidName() : base("IDL:omg.org/CORBA/ORB/InvalidName:1.0") { }
		public InvalidName(string reason) : base("IDL:omg.org/CORBA/ORB/InvalidName:1.0 " + reason) { }
	}
}

namespace Org.Omg.CORBA.TypeCodePackage
{
	public sealed class BadKind : Org.Omg.CORBA.UserException
	{
	}
}
