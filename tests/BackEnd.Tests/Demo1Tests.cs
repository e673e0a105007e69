/*
 * Runs the Demo1 client against the shared container and compares its whole output, then looks up
 * a home name that no server registered and expects HomeNotFound instead of a home.
 */
namespace BackEnd.Tests
{
	using Org.TelnoVex.CCM.Demo1;
	using Xunit;

	[Collection("Container")]
	public sealed class Demo1Tests
	{
		private readonly ContainerFixture _container;

		public Demo1Tests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void Client1CreatesAServerAndPrintsItsName()
		{
			Assert.Equal("server name : Server 1\n", _container.Run("Org.TelnoVex.CCM.Demo1.Client1", "NameService", "ComponentHomeFinder"));
		}

		[Fact]
		public void FindingAnUnknownHomeGivesHomeNotFound()
		{
			// The ORB gets only the ComponentHomeFinder initial reference, one of the two names
			// the client run above is given.
			Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(_container.InitRefs("ComponentHomeFinder"), null);
			Org.Omg.Components.HomeFinder finder = Client1.GetHomeFinder(orb);
			Assert.Throws<Org.Omg.Components.HomeNotFound>(() => Client1.GetComponentHome(finder, "ClientHome"));
		}
	}
}
