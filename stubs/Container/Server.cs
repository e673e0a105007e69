// Stand-in for the application servers: starts the ORB, the naming service and every example.
namespace Container
{
	using System.Linq;
	using Org.Omg.CORBA;
	using Org.Omg.CosNaming;
	using Org.Omg.PortableServer;

	/// <summary>What an example needs to publish its homes: the ORB, its POA and the naming root.</summary>
	public sealed class Deployment
	{
		public readonly ORB Orb;
		public readonly POA Poa;
		public readonly NamingContextExt Naming;

		public Deployment(ORB orb, POA poa, NamingContextExt naming)
		{
			Orb = orb;
			Poa = poa;
			Naming = naming;
		}

		/// <summary>Binds a reference under a path such as "bank/remote/accounts/savings", making the contexts on the way.</summary>
		public void Bind(string path, Object obj)
		{
			NamingContextExt ctx = Naming;
			string[] parts = path.Split('/');
			foreach (string part in parts.Take(parts.Length - 1))
			{
				NameComponent[] name = ctx.To_Name(part);
				try {
					ctx = NamingContextExtHelper.Narrow(ctx.Resolve(name));
				} catch (Org.Omg.CosNaming.NamingContextPackage.NotFound) {
					ctx = ctx.Bind_New_Context(name);
				}
			}
			ctx.Bind(ctx.To_Name(parts[parts.Length - 1]), obj);
		}
	}

	public static class Server
	{
		/// <summary>Starts serving every example on localhost at the port (0 for any free port).</summary>
		public static ORBs.OrbImpl Start(int port)
		{
			ORBs.OrbImpl orb = (ORBs.OrbImpl)ORB.Init(new[] { "-ORBPort", port.ToString() }, null);
			POA poa = (POA)orb.Resolve_Initial_References("RootPOA");
			NamingContextExt naming = NamingContextExtHelper.Narrow(poa.Servant_To_Reference(new OrbRuntime.NamingContextServant()));
			orb.Register_Initial_Reference("NameService", naming);
			Deployment d = new Deployment(orb, poa, naming);
			// Each example is a class of this program with a static Deploy(Deployment).
			foreach (System.Reflection.MethodInfo deploy in typeof(Server).Assembly.GetTypes().OrderBy(t => t.Name)
				.Select(t => t.GetMethod("Deploy", new[] { typeof(Deployment) })).Where(m => m != null && m.IsStatic))
				deploy.Invoke(null, new object[] { d });
			return orb;
		}
	}
}
