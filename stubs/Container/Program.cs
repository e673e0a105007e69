// Stand-in for the application servers that host the examples' beans: one program serving every
// example from memory on localhost.
namespace Container
{
	using System;
	using System.Threading;

	public static class Program
	{
		/// <summary>Serves on localhost:2809, or on the port given as the first argument.</summary>
		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : ORBs.OrbImpl.DefaultPort;
			Server.Start(port);
			Console.WriteLine("Container ready on localhost:" + port);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
