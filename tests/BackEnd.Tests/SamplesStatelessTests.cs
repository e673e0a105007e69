/*
 * Runs the stateless greeter client and checks that it prints exactly one greeting line with the
 * bean's fixed message.
 */
namespace BackEnd.Tests
{
	using Xunit;

	[Collection("Container")]
	public sealed class SamplesStatelessTests
	{
		private readonly ContainerFixture _container;

		public SamplesStatelessTests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void ClientPrintsTheGreeting()
		{
			Assert.Equal("Greeting message : Hello from the stateless Greeter bean\n", _container.Run("Samples.Ejb.Stateless.Simple.Ejb.Client"));
		}
	}
}
