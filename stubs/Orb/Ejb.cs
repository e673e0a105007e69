// Stand-in for the CORBA runtime library's mapping of javax.ejb (J2ee.Javax.Ejb): the EJBObject
// and EJBHome interfaces every bean reference extends, their helpers and stubs, and the create,
// finder and remove exceptions the containers raise.
namespace J2ee.Javax.Ejb
{
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	using OrbRuntime;

	public interface EJBObjectOperations
	{
		Any primaryKey { get; }
		EJBHome EJBHome { get; }
		Handle handle { get; }
		bool IsIdentical(EJBObject arg0);
		void Remove();
	}

	public interface EJBHomeOperations
	{
		void Remove(Any arg0);
		void Remove(Handle arg0);
		EJBMetaData EJBMetaData { get; }
		HomeHandle homeHandle { get; }
	}

	public interface EJBObject : EJBObjectOperations, Org.Omg.CORBA.Object, IDLEntity
	{
	}

	public interface EJBHome : EJBHomeOperations, Org.Omg.CORBA.Object, IDLEntity
	{
	}

	/// <summary>Serialized references to a bean, a home and a home's description; carried by value.</summary>
	public interface Handle : ValueBase
	{
	}

	public interface HomeHandle : ValueBase
	{
	}

	public interface EJBMetaData : ValueBase
	{
	}

	public static class EJBObjectHelper
	{
		public static EJBObject Read(InputStream istream) { return (EJBObject)istream.Read_Object(typeof(EJBObjectStub)); }
		public static void Write(OutputStream ostream, EJBObject value) { ostream.Write_Object(value); }
	}

	public static class EJBHomeHelper
	{
		public static EJBHome Read(InputStream istream) { return (EJBHome)istream.Read_Object(typeof(EJBHomeStub)); }
		public static void Write(OutputStream ostream, EJBHome value) { ostream.Write_Object(value); }
	}

	public static class HandleHelper
	{
		private const string _id = "RMI:javax.ejb.Handle:0000000000000000";
		public static Handle Read(InputStream istream) { return (Handle)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, Handle value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}

	public static class HomeHandleHelper
	{
		private const string _id = "RMI:javax.ejb.HomeHandle:0000000000000000";
		public static HomeHandle Read(InputStream istream) { return (HomeHandle)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, HomeHandle value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}

	public static class EJBMetaDataHelper
	{
		private const string _id = "RMI:javax.ejb.EJBMetaData:0000000000000000";
		public static EJBMetaData Read(InputStream istream) { return (EJBMetaData)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, EJBMetaData value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}

	public sealed class CreateException : ExceptionValue
	{
		private static readonly string[] _ids = { "RMI:javax.ejb.CreateException:0000000000000000" };
		public CreateException() { }
		public CreateException(string message) : base(message) { }
		public override string[] _Truncatable_Ids() { return _ids; }
	}

	public sealed class FinderException : ExceptionValue
	{
		private static readonly string[] _ids = { "RMI:javax.ejb.FinderException:0000000000000000" };
		public FinderException() { }
		public FinderException(string message) : base(message) { }
		public override string[] _Truncatable_Ids() { return _ids; }
	}

	public sealed class RemoveException : ExceptionValue
	{
		private static readonly string[] _ids = { "RMI:javax.ejb.RemoveException:0000000000000000" };
		public RemoveException() { }
		public RemoveException(string message) : base(message) { }
		public override string[] _Truncatable_Ids() { return _ids; }
	}

	/// <summary>Raised by create when the bean cannot be made (such as a key already in use).</summary>
	public sealed class CreateEx : UserException
	{
		public CreateException value;
		public CreateEx(CreateException value) : base(CreateExHelper.Id() + " " + value?.message) { this.value = value; }
	}

	/// <summary>Raised by a finder that finds nothing.</summary>
	public sealed class FinderEx : UserException
	{
		public FinderException value;
		public FinderEx(FinderException value) : base(FinderExHelper.Id() + " " + value?.message) { this.value = value; }
	}

	public sealed class RemoveEx : UserException
	{
		public RemoveException value;
		public RemoveEx(RemoveException value) : base(RemoveExHelper.Id() + " " + value?.message) { this.value = value; }
	}

	public static class CreateExHelper
	{
		public static string Id() { return "IDL:javax/ejb/CreateEx:1.0"; }
		public static CreateEx Read(InputStream istream) { return new CreateEx((CreateException)UserExceptions.Read(istream, Id())); }
		public static void Write(OutputStream ostream, CreateEx value) { UserExceptions.Write(ostream, Id(), value.value); }
	}

	public static class FinderExHelper
	{
		public static string Id() { return "IDL:javax/ejb/FinderEx:1.0"; }
		public static FinderEx Read(InputStream istream) { return new FinderEx((FinderException)UserExceptions.Read(istream, Id())); }
		public static void Write(OutputStream ostream, FinderEx value) { UserExceptions.Write(ostream, Id(), value.value); }
	}

	public static class RemoveExHelper
	{
		public static string Id() { return "IDL:javax/ejb/RemoveEx:1.0"; }
		public static RemoveEx Read(InputStream istream) { return new RemoveEx((RemoveException)UserExceptions.Read(istream, Id())); }
		public static void Write(OutputStream ostream, RemoveEx value) { UserExceptions.Write(ostream, Id(), value.value); }
	}
}

namespace OrbRuntime
{
	using System;
	using ApplicationException = Org.Omg.CORBA.Portable.ApplicationException;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	using J2ee.Javax.Ejb;

	/// <summary>The wire form of an exception carrying a Java exception value: its id, then the value.</summary>
	internal static class UserExceptions
	{
		public static object Read(InputStream istream, string id)
		{
			if (!istream.Read_String().Equals(id))
				throw new MARSHAL("Expected " + id);
			return ((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(id);
		}

		public static void Write(OutputStream ostream, string id, object value)
		{
			ostream.Write_String(id);
			((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, id);
		}
	}

	/// <summary>The runtime's own stubs: a call in this process, or a request whose declared exceptions are decoded.</summary>
	public abstract class RuntimeStub : ObjectImpl
	{
		/// <summary>
		/// Stubs generated by an IDL compiler differ from this one in two ways. On the local path,
		/// this one never calls the servant post-invoke step. On the remote path, it neither
		/// retries on a remarshal request nor releases the reply.
		/// </summary>
		protected T Call<T, TOperations>(string operation, Func<TOperations, T> local, Action<OutputStream> args, Func<InputStream, T> result,
			params (string id, Func<InputStream, System.Exception> read)[] declared)
		{
			if (_Is_Local())
				return local((TOperations)_Servant_PreInvoke(operation, typeof(TOperations)).servant);
			OutputStream os = _Request(operation, true);
			args(os);
			try {
				return result(_Invoke(os));
			} catch (ApplicationException ex) {
				foreach ((string id, Func<InputStream, System.Exception> read) in declared)
					if (ex.GetId() == id)
						throw read(ex.GetInputStream());
				throw new UNKNOWN("Unexpected User Exception: " + ex.GetId());
			}
		}
	}

	public sealed class EJBObjectStub : RuntimeStub, EJBObject
	{
		public override string[] _Ids() { return new[] { "RMI:javax.ejb.EJBObject:0000000000000000" }; }

		public Any primaryKey
		{
			get { return Call<Any, EJBObjectOperations>("_get_primaryKey", s => s.primaryKey, os => { }, J2ee.Java.Lang.ObjectHelper.Read); }
		}

		public EJBHome EJBHome
		{
			get { return Call<EJBHome, EJBObjectOperations>("_get_EJBHome", s => s.EJBHome, os => { }, EJBHomeHelper.Read); }
		}

		public Handle handle
		{
			get { return Call<Handle, EJBObjectOperations>("_get_handle", s => s.handle, os => { }, HandleHelper.Read); }
		}

		public bool IsIdentical(EJBObject arg0)
		{
			return Call<bool, EJBObjectOperations>("isIdentical", s => s.IsIdentical(arg0), os => EJBObjectHelper.Write(os, arg0), input => input.Read_Boolean());
		}

		public void Remove()
		{
			Call<object, EJBObjectOperations>("remove", s => { s.Remove(); return null; }, os => { }, input => null,
				(RemoveExHelper.Id(), input => RemoveExHelper.Read(input)));
		}
	}

	public sealed class EJBHomeStub : RuntimeStub, EJBHome
	{
		public override string[] _Ids() { return new[] { "RMI:javax.ejb.EJBHome:0000000000000000" }; }

		public void Remove(Any arg0)
		{
			Call<object, EJBHomeOperations>("remove__java_lang_Object", s => { s.Remove(arg0); return null; },
				os => J2ee.Java.Lang.ObjectHelper.Write(os, arg0), input => null, (RemoveExHelper.Id(), input => RemoveExHelper.Read(input)));
		}

		public void Remove(Handle arg0)
		{
			Call<object, EJBHomeOperations>("remove__javax_ejb_Handle", s => { s.Remove(arg0); return null; },
				os => HandleHelper.Write(os, arg0), input => null, (RemoveExHelper.Id(), input => RemoveExHelper.Read(input)));
		}

		public EJBMetaData EJBMetaData
		{
			get { return Call<EJBMetaData, EJBHomeOperations>("_get_EJBMetaData", s => s.EJBMetaData, os => { }, EJBMetaDataHelper.Read); }
		}

		public HomeHandle homeHandle
		{
			get { return Call<HomeHandle, EJBHomeOperations>("_get_homeHandle", s => s.homeHandle, os => { }, HomeHandleHelper.Read); }
		}
	}
}
