/*
 * Checks that the Geronimo CORBA client prints one greeting line holding a millisecond timestamp;
 * only the format is matched, since the time varies.
 */
namespace BackEnd.Tests
{
	using Xunit;

	[Collection("Container")]
	public sealed class GeronimoTests
	{
		private readonly ContainerFixture _container;

		public GeronimoTests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void ClientPrintsTheServersTime()
		{
			Assert.Matches(@"^Greeting message : \d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}\n$", _container.Run("Com.IBM.DW.Geronimo.Corba.Client"));
		}
	}
}
