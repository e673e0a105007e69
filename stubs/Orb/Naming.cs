// Stand-in for the CORBA runtime library's naming service (Org.Omg.CosNaming): the context
// servant the container binds its homes in, and the stub clients resolve names through.
namespace Org.Omg.CosNaming
{
	using OrbRuntime;

	public sealed class NameComponent
	{
		public string id;
		public string kind;

		public NameComponent(string id, string kind)
		{
			this.id = id;
			this.kind = kind;
		}
	}

	public interface NamingContextOperations
	{
		Org.Omg.CORBA.Object Resolve(NameComponent[] n);
		void Bind(NameComponent[] n, Org.Omg.CORBA.Object obj);
		NamingContextExt Bind_New_Context(NameComponent[] n);
	}

	public interface NamingContextExtOperations : NamingContextOperations
	{
		NameComponent[] To_Name(string sn);
	}

	public interface NamingContextExt : NamingContextExtOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
	}

	public static class NamingContextExtHelper
	{
		public static string Id()
		{
			return "IDL:omg.org/CosNaming/NamingContextExt:1.0";
		}

		public static NamingContextExt Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			if (obj is NamingContextExt ctx)
				return ctx;
			if (!obj._Is_A(Id()))
				throw new Org.Omg.CORBA.BAD_PARAM();
			NamingContextStub stub = new NamingContextStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
	}
}

namespace Org.Omg.CosNaming.NamingContextPackage
{
	public sealed class NotFound : Org.Omg.CORBA.UserException
	{
		public const string Id = "IDL:omg.org/CosNaming/NamingContext/NotFound:1.0";
		public readonly string name;
		public NotFound(string name) : base(Id + " " + name) { this.name = name; }
	}

	public sealed class AlreadyBound : Org.Omg.CORBA.UserException
	{
		public const string Id = "IDL:omg.org/CosNaming/NamingContext/AlreadyBound:1.0";
		public readonly string name;
		public AlreadyBound(string name) : base(Id + " " + name) { this.name = name; }
	}
}

namespace OrbRuntime
{
	using System;
	using System.Collections.Concurrent;
	using System.Linq;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	using Org.Omg.CosNaming;
	using Org.Omg.CosNaming.NamingContextPackage;

	internal static class Names
	{
		public static string Text(NameComponent[] n)
		{
			return string.Join("/", n.Select(c => string.IsNullOrEmpty(c.kind) ? c.id : c.id + "." + c.kind));
		}

		public static void Write(OutputStream os, NameComponent[] n)
		{
			os.Write_Long(n.Length);
			foreach (NameComponent c in n)
			{
				os.Write_String(c.id);
				os.Write_String(c.kind);
			}
		}

		public static NameComponent[] Read(InputStream input)
		{
			NameComponent[] n = new NameComponent[input.Read_Long()];
			for (int i = 0; i < n.Length; i++)
				n[i] = new NameComponent(input.Read_String(), input.Read_String());
			return n;
		}
	}

	/// <summary>A naming context: names bound to references, nested contexts being contexts of their own.</summary>
	public sealed class NamingContextServant : Org.Omg.PortableServer.Servant, InvokeHandler, NamingContextOperations
	{
		/// <summary>
		/// Bindings are keyed by the joined text of one component, so id "a.b" with an empty kind
		/// and id "a" with kind "b" are the same binding here, whereas CosNaming compares id and
		/// kind separately.
		/// </summary>
		private readonly ConcurrentDictionary<string, Org.Omg.CORBA.Object> _bindings = new ConcurrentDictionary<string, Org.Omg.CORBA.Object>();

		public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return new string[] { NamingContextExtHelper.Id(), "IDL:omg.org/CosNaming/NamingContext:1.0" };
		}

		/// <summary>The context that holds the last component of the name, walking nested contexts.</summary>
		private NamingContextServant Holder(NameComponent[] n)
		{
			// An empty name raises BAD_PARAM in this stub; CosNaming raises the user exception
			// InvalidName.
			if (n.Length == 0)
				throw new BAD_PARAM("An empty name");
			NamingContextServant ctx = this;
			foreach (NameComponent c in n.Take(n.Length - 1))
			{
				if (!ctx._bindings.TryGetValue(Names.Text(new[] { c }), out Org.Omg.CORBA.Object obj)
					|| !(_poa.Reference_To_Servant(obj) is NamingContextServant next))
					throw new NotFound(Names.Text(n));
				ctx = next;
			}
			return ctx;
		}

		public Org.Omg.CORBA.Object Resolve(NameComponent[] n)
		{
			if (!Holder(n)._bindings.TryGetValue(Names.Text(n.TakeLast(1).ToArray()), out Org.Omg.CORBA.Object obj))
				throw new NotFound(Names.Text(n));
			return obj;
		}

		public void Bind(NameComponent[] n, Org.Omg.CORBA.Object obj)
		{
			if (!Holder(n)._bindings.TryAdd(Names.Text(n.TakeLast(1).ToArray()), obj))
				throw new AlreadyBound(Names.Text(n));
		}

		public NamingContextExt Bind_New_Context(NameComponent[] n)
		{
			NamingContextExt ctx = NamingContextExtHelper.Narrow(_poa.Servant_To_Reference(new NamingContextServant()));
			Bind(n, ctx);
			return ctx;
		}

		public OutputStream _Invoke(string method, InputStream input, ResponseHandler handler)
		{
			NameComponent[] n = Names.Read(input);
			OutputStream os;
			try {
				switch (method)
				{
					case "resolve":
						Org.Omg.CORBA.Object obj = Resolve(n);
						os = handler.CreateReply();
						os.Write_Object(obj);
						break;
					case "bind":
						Bind(n, input.Read_Object());
						os = handler.CreateReply();
						break;
					case "bind_new_context":
						NamingContextExt ctx = Bind_New_Context(n);
						os = handler.CreateReply();
						os.Write_Object(ctx);
						break;
					// Only resolve, bind and bind_new_context are answered; the CosNaming
					// interface also has rebind, unbind, list, new_context and other operations.
					default:
						throw new BAD_OPERATION(method);
				}
			} catch (NotFound ex) {
				os = handler.CreateExceptionReply();
				os.Write_String(NotFound.Id);
				os.Write_String(ex.name);
			} catch (AlreadyBound ex) {
				os = handler.CreateExceptionReply();
				os.Write_String(AlreadyBound.Id);
				os.Write_String(ex.name);
			}
			return os;
		}
	}

	/// <summary>The client side of a naming context; calls a context of this process directly.</summary>
	public sealed class NamingContextStub : RuntimeStub, NamingContextExt
	{
		public override string[] _Ids()
		{
			return new string[] { NamingContextExtHelper.Id() };
		}

		/// <summary>
		/// This stub honours no backslash escapes, which the CosNaming stringified-name format uses
		/// to put '/' or '.' inside a component.
		/// </summary>
		public NameComponent[] To_Name(string sn)
		{
			return sn.Split('/').Select(part =>
			{
				int dot = part.LastIndexOf('.');
				return dot < 0 ? new NameComponent(part, "") : new NameComponent(part.Substring(0, dot), part.Substring(dot + 1));
			}).ToArray();
		}

		private static readonly (string, Func<InputStream, System.Exception>)[] _declared =
		{
			(NotFound.Id, input => { input.Read_String(); return new NotFound(input.Read_String()); }),
			(AlreadyBound.Id, input => { input.Read_String(); return new AlreadyBound(input.Read_String()); })
		};

		public Org.Omg.CORBA.Object Resolve(NameComponent[] n)
		{
			return Call<Org.Omg.CORBA.Object, NamingContextOperations>("resolve", ctx => ctx.Resolve(n), os => Names.Write(os, n),
				input => input.Read_Object(), _declared);
		}

		public void Bind(NameComponent[] n, Org.Omg.CORBA.Object obj)
		{
			Call<object, NamingContextOperations>("bind", ctx => { ctx.Bind(n, obj); return null; },
				os => { Names.Write(os, n); os.Write_Object(obj); }, input => null, _declared);
		}

		public NamingContextExt Bind_New_Context(NameComponent[] n)
		{
			return Call<NamingContextExt, NamingContextOperations>("bind_new_context", ctx => ctx.Bind_New_Context(n), os => Names.Write(os, n),
				input => NamingContextExtHelper.Narrow(input.Read_Object()), _declared);
		}
	}
}
