/*
 * Lets the tests share one container. The fixture starts the container in this process on a free
 * port and fixes the culture. Its InitRefs turns names into -ORBInitRef arguments that point at
 * that port. ClientOrb, Resolve and Run use those arguments to reach the naming service, from this
 * process or from a separate client process. The xUnit collection creates the fixture once for the
 * "Container" collection.
 */
namespace BackEnd.Tests
{
	using System;
	using System.Diagnostics;
	using System.Globalization;
	using Xunit;

	/// <summary>The container, started once in this process on a free port.</summary>
	public sealed class ContainerFixture
	{
		public readonly int Port;

		public ContainerFixture()
		{
			// Sets the invariant culture for new threads and for this one, so numbers format the
			// same on every machine.
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			// Port 0 asks for any free port, so the actual port is read back from the started ORB.
			Port = Container.Server.Start(0).Port;
		}

		public string[] InitRefs(params string[] names)
		{
			// Each name becomes a pair: with Port 5000, "NameService" gives "-ORBInitRef" and
			// "NameService=corbaloc::localhost:5000/NameService".
			string[] args = new string[names.Length * 2];
			for (int i = 0; i < names.Length; i++)
			{
				args[2 * i] = "-ORBInitRef";
				args[2 * i + 1] = names[i] + "=corbaloc::localhost:" + Port + "/" + names[i];
			}
			return args;
		}

		/// <summary>A client ORB that finds the naming service of this container.</summary>
		public Org.Omg.CORBA.ORB ClientOrb()
		{
			return Org.Omg.CORBA.ORB.Init(InitRefs("NameService"), null);
		}

		/// <summary>Resolves a path such as "bank/remote/accounts/savings" one context at a time.</summary>
		public Org.Omg.CORBA.Object Resolve(Org.Omg.CORBA.ORB orb, string path)
		{
			Org.Omg.CosNaming.NamingContextExt ctx = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
			string[] parts = path.Split('/');
			for (int i = 0; i < parts.Length - 1; i++)
				ctx = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(ctx.Resolve(ctx.To_Name(parts[i])));
			return ctx.Resolve(ctx.To_Name(parts[parts.Length - 1]));
		}

		/// <summary>Runs a client program through the start class in its own process; returns its output.</summary>
		public string Run(string className, params string[] names)
		{
			ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
			start.ArgumentList.Add(typeof(Start).Assembly.Location);
			start.ArgumentList.Add(className);
			// With no names given, only the naming service reference is passed.
			foreach (string arg in InitRefs(names.Length == 0 ? new[] { "NameService" } : names))
				start.ArgumentList.Add(arg);
			// Makes the child process use invariant globalization, matching the culture fixed in
			// the constructor.
			start.Environment["DOTNET_SYSTEM_GLOBALIZATION_INVARIANT"] = "1";
			using (Process process = Process.Start(start))
			{
				// Reads stderr asynchronously while stdout is read to its end, so a full pipe
				// cannot stall the child.
				System.Threading.Tasks.Task<string> error = process.StandardError.ReadToEndAsync();
				string output = process.StandardOutput.ReadToEnd();
				Assert.True(process.WaitForExit(60000), className + " did not finish");
				Assert.True(process.ExitCode == 0, className + " exited with " + process.ExitCode + ": " + output + error.Result);
				// Normalizes line endings so expected output can be written with "\n".
				return output.Replace("\r\n", "\n");
			}
		}
	}

	[CollectionDefinition("Container")]
	public sealed class ContainerCollection : ICollectionFixture<ContainerFixture>
	{
	}
}
