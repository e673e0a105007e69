/*
 * Checks the Bmp samples through the shared container: two clients' printed output, and that
 * primary keys passed to FindByPrimaryKey reach each home unchanged.
 */
namespace BackEnd.Tests
{
	using Samples.Ejb.Bmp.Robean.Ejb;
	using Xunit;

	[Collection("Container")]
	public sealed class BmpTests
	{
		private readonly ContainerFixture _container;

		public BmpTests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void SimpleClientPrintsTheSeededWidget()
		{
			Assert.Equal("777  0 19.95 Stainless steel widget\n", _container.Run("Samples.Ejb.Bmp.Simple.Ejb.Client"));
		}

		[Fact]
		public void RobeanClientFindsTheSeededCustomerSilently()
		{
			// An empty string means the client printed nothing at all.
			Assert.Equal("", _container.Run("Samples.Ejb.Bmp.Robean.Ejb.Client"));
		}

		[Fact]
		public void APKStringKeyReachesTheHomeAsThatKey()
		{
			Org.Omg.CORBA.ORB orb = _container.ClientOrb();
			CustomerHome customers = CustomerHomeHelper.Narrow(_container.Resolve(orb, "customer"));
			CustomerProgRefreshHome progRefresh = CustomerProgRefreshHomeHelper.Narrow(_container.Resolve(orb, "customerProgRefresh"));
			// Neither key is found, so each home throws FinderEx whose message carries the SSN it
			// was given, showing the key's string got through.
			Assert.Equal("No customer with SSN 123-45-6789",
				Assert.Throws<J2ee.Javax.Ejb.FinderEx>(() => customers.FindByPrimaryKey(new PKStringImpl("123-45-6789"))).value.message);
			Assert.Equal("No customer with SSN 987",
				Assert.Throws<J2ee.Javax.Ejb.FinderEx>(() => progRefresh.FindByPrimaryKey(new PKString1Impl("987"))).value.message);
		}
	}
}
