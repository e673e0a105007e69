// Stand-in for the CORBA runtime library's object adapter (Org.Omg.PortableServer) and the
// delegate every reference holds: activation, object ids, deactivation, and the choice between a
// call in this process and a request on the wire.
namespace Org.Omg.PortableServer
{
	using OrbRuntime;

	/// <summary>The object adapter: maps object ids to servants.</summary>
	public interface POA : Org.Omg.CORBA.Object
	{
		byte[] Activate_Object(Servant servant);
		void Activate_Object_With_Id(byte[] oid, Servant servant);
		void Deactivate_Object(byte[] oid);
		Org.Omg.CORBA.Object Servant_To_Reference(Servant servant);
		byte[] Servant_To_Id(Servant servant);
		byte[] Reference_To_Id(Org.Omg.CORBA.Object reference);
		Servant Reference_To_Servant(Org.Omg.CORBA.Object reference);
	}

	/// <summary>Base of every skeleton.</summary>
	public abstract class Servant
	{
		internal PoaImpl _poa;

		public abstract string[] _All_Interfaces(POA poa, byte[] objectId);

		/// <summary>The POA this servant is active in, else the root POA of the serving ORB.</summary>
		public virtual POA _Default_POA()
		{
			POA poa = _poa ?? PoaImpl.Default;
			if (poa == null)
				throw new Org.Omg.CORBA.BAD_INV_ORDER("No POA has been created");
			return poa;
		}

		/// <summary>This servant's reference, activating it in its default POA if needed.</summary>
		public Org.Omg.CORBA.Object _This_Object()
		{
			return _Default_POA().Servant_To_Reference(this);
		}

		public Org.Omg.CORBA.Object _This_Object(Org.Omg.CORBA.ORB orb)
		{
			POA poa = _poa ?? _Default_POA();
			if (!(poa is PoaImpl impl && impl.Orb == orb))
				poa = ((ORBs.OrbImpl)orb).RootPoa;
			return poa.Servant_To_Reference(this);
		}
	}
}

namespace Org.Omg.PortableServer.POAPackage
{
	public sealed class ObjectNotActive : Org.Omg.CORBA.UserException
	{
		public ObjectNotActive() : base("IDL:omg.org/PortableServer/POA/ObjectNotActive:1.0") { }
	}

	public sealed class ObjectAlreadyActive : Org.Omg.CORBA.UserException
	{
		public ObjectAlreadyActive() : base("IDL:omg.org/PortableServer/POA/ObjectAlreadyActive:1.0") { }
	}

	public sealed class WrongAdapter : Org.Omg.CORBA.UserException
	{
		public WrongAdapter() : base("IDL:omg.org/PortableServer/POA/WrongAdapter:1.0") { }
	}
}

namespace OrbRuntime
{
	using System;
	using ApplicationException = Org.Omg.CORBA.Portable.ApplicationException;
	using TypeCode = Org.Omg.CORBA.TypeCode;
	using SystemException = Org.Omg.CORBA.SystemException;
	using System.Collections.Concurrent;
	using System.Text;
	using System.Threading;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	using Org.Omg.PortableServer;
	using Org.Omg.PortableServer.POAPackage;

	/// <summary>
	/// Each ORB has just one POA here, with no policies and no POA manager; requests are served as
	/// soon as the listener starts, where a CORBA root POA holds them until its manager is
	/// activated.
	/// </summary>
	public sealed class PoaImpl : POA
	{
		/// <summary>The root POA of the ORB that serves most recently: the default for servants.</summary>
		internal static volatile PoaImpl Default;

		internal readonly ORBs.OrbImpl Orb;
		private readonly ConcurrentDictionary<string, Servant> _active = new ConcurrentDictionary<string, Servant>();
		private readonly ConcurrentDictionary<Servant, string> _ids = new ConcurrentDictionary<Servant, string>(System.Collections.Generic.ReferenceEqualityComparer.Instance);
		private long _next;

		internal PoaImpl(ORBs.OrbImpl orb)
		{
			Orb = orb;
		}

		public bool _Is_A(string repositoryId)
		{
			return repositoryId == "IDL:omg.org/PortableServer/POA:2.3";
		}

		internal Servant Find(string key)
		{
			_active.TryGetValue(key, out Servant servant);
			return servant;
		}

		private static string Key(byte[] oid)
		{
			return Encoding.UTF8.GetString(oid);
		}

		public byte[] Activate_Object(Servant servant)
		{
			string key = "object-" + Interlocked.Increment(ref _next);
			Activate_Object_With_Id(Encoding.UTF8.GetBytes(key), servant);
			return Encoding.UTF8.GetBytes(key);
		}

		public void Activate_Object_With_Id(byte[] oid, Servant servant)
		{
			string key = Key(oid);
			// A servant activated twice raises BAD_INV_ORDER in this stub; the CORBA POA raises
			// ServantAlreadyActive, and its root POA, having system-assigned ids, refuses
			// activate_object_with_id with WrongPolicy.
			if (!_ids.TryAdd(servant, key))
				throw new BAD_INV_ORDER("The servant is already active");
			if (!_active.TryAdd(key, servant))
			{
				_ids.TryRemove(servant, out _);
				throw new ObjectAlreadyActive();
			}
			servant._poa = this;
		}

		/// <summary>Later requests for the id get OBJECT_NOT_EXIST.</summary>
		public void Deactivate_Object(byte[] oid)
		{
			// The servant is removed at once here, without waiting for its running requests, which
			// the CORBA POA lets finish before the object stops being active.
			if (!_active.TryRemove(Key(oid), out Servant servant))
				throw new ObjectNotActive();
			_ids.TryRemove(servant, out _);
		}

		public byte[] Servant_To_Id(Servant servant)
		{
			if (!_ids.TryGetValue(servant, out string key))
				return Activate_Object(servant);
			return Encoding.UTF8.GetBytes(key);
		}

		public Org.Omg.CORBA.Object Servant_To_Reference(Servant servant)
		{
			string key = Key(Servant_To_Id(servant));
			GenericStub stub = new GenericStub();
			stub._Set_Delegate(new RefDelegate(Orb, Orb.MakeIor(servant._All_Interfaces(this, Encoding.UTF8.GetBytes(key))[0], key)));
			return stub;
		}

		public byte[] Reference_To_Id(Org.Omg.CORBA.Object reference)
		{
			Ior ior = RefDelegate.IorOf(reference);
			if (!Orb.Serves(ior))
				throw new WrongAdapter();
			return Encoding.UTF8.GetBytes(ior.Key);
		}

		public Servant Reference_To_Servant(Org.Omg.CORBA.Object reference)
		{
			return Find(Key(Reference_To_Id(reference))) ?? throw new ObjectNotActive();
		}
	}

	/// <summary>The delegate of a reference: its IOR and the ORB it was obtained through.</summary>
	public sealed class RefDelegate : Org.Omg.CORBA.Portable.Delegate
	{
		internal readonly ORBs.OrbImpl Orb;
		public readonly Ior Ior;

		public RefDelegate(ORBs.OrbImpl orb, Ior ior)
		{
			Orb = orb;
			Ior = ior;
		}

		public static Ior IorOf(Org.Omg.CORBA.Object obj)
		{
			if (obj is ObjectImpl impl && impl._Get_Delegate() is RefDelegate d)
				return d.Ior;
			throw new BAD_PARAM("Not an object reference: " + obj?.GetType());
		}

		public override bool Is_A(ObjectImpl self, string repositoryId)
		{
			if (repositoryId == Ior.TypeId)
				return true;
			if (Is_Local(self))
				return Array.IndexOf(LocalServant()._All_Interfaces(Orb.RootPoa, null), repositoryId) >= 0;
			OutputStream os = Request(self, "_is_a", true);
			os.Write_String(repositoryId);
			return Invoke(self, os).Read_Boolean();
		}

		public override OutputStream Request(ObjectImpl self, string operation, bool responseExpected)
		{
			return new BufferOutputStream(Orb) { Target = this, Operation = operation };
		}

		/// <summary>Sends the request; a user exception comes back as ApplicationException, a system one as itself.</summary>
		public override InputStream Invoke(ObjectImpl self, OutputStream output)
		{
			BufferOutputStream request = (BufferOutputStream)output;
			byte[] reply = Orb.Send(Ior, request.Operation, request.ToArray(), out byte status);
			BufferInputStream input = new BufferInputStream(Orb, reply, 1);
			if (status == ORBs.OrbImpl.StatusUser)
			{
				string id = input.Read_String();
				input.Position = 0;
				throw new ApplicationException(id, input);
			}
			if (status == ORBs.OrbImpl.StatusSystem)
				throw MakeSystemException(input.Read_String(), input.Read_String());
			return input;
		}

		private static SystemException MakeSystemException(string typeName, string message)
		{
			Type type = typeof(SystemException).Assembly.GetType(typeName);
			if (type == null || !typeof(SystemException).IsAssignableFrom(type))
				return new UNKNOWN(typeName + ": " + message);
			return (SystemException)Activator.CreateInstance(type, message);
		}

		public override bool Is_Local(ObjectImpl self)
		{
			return Orb.Serves(Ior);
		}

		private Servant LocalServant()
		{
			return Orb.RootPoa.Find(Ior.Key) ?? throw new OBJECT_NOT_EXIST("No object has the key " + Ior.Key);
		}

		/// <summary>The servant of a local reference; never null, a removed object gives OBJECT_NOT_EXIST.</summary>
		public override ServantObject Servant_PreInvoke(ObjectImpl self, string operation, Type expectedType)
		{
			Servant servant = LocalServant();
			if (!expectedType.IsInstanceOfType(servant))
				throw new BAD_OPERATION(operation + " is not an operation of " + servant.GetType());
			return new ServantObject { servant = servant };
		}

		public override bool Equals(object obj)
		{
			return obj is RefDelegate other && other.Ior.Equals(Ior);
		}

		public override int GetHashCode()
		{
			return Ior.GetHashCode();
		}

		public override string ToString()
		{
			return Ior.ToString();
		}
	}
}
