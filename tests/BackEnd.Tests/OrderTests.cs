/*
 * Compares the Basic and plain order clients against one shared transcript and checks that the
 * perf client prints nothing. It also sends an order value through the buyer bean and checks that
 * it comes back as the concrete value class with its fields intact.
 */
namespace BackEnd.Tests
{
	using Com.Elrevia.Examples.Ejb.Order;
	using Xunit;

	[Collection("Container")]
	public sealed class OrderTests
	{
		/// <summary>
		/// This listing appears three times in the transcript: after creating, after swapping and
		/// after attaching, since each of those steps prints the same two lists.
		/// </summary>
		private const string Lists = "Orders\n{\n\tOrder : 1\n\tOrder : 2\n}\nLine Items\n{\n\tLineItem : JBuilder\n"
			+ "\tLineItem : Elrevia Enterprise Server\n\tLineItem : Delphi\n\tLineItem : Kylix\n}\n\n";

		/// <summary>What Basic/Order's client prints; Order's client puts each "{" on its header's line.</summary>
		private const string Transcript = "Creating orders and line items...\n" + Lists
			+ "The number of all ordered items is: 6000\n\nSwapping line items...\n" + Lists
			+ "Looking for Smith's order...\nOrder : 1\n\nLooking for Joe Brown's line items...\nJoe Brown's line items\n{\n"
			+ "\tLineItem : JBuilder\n\tLineItem : Elrevia Enterprise Server\n}\n\n"
			+ "Looking for orders to be shipped to Scotts Valley...\nScotts Valley orders\n{\n\tLineItem : Delphi\n\tLineItem : Kylix\n}\n\n"
			+ "Attaching all items to order 1...\n" + Lists
			+ "Looking for orders without line items...\nOrders without line items\n{\n\tOrder : 2\n}\n\n"
			+ "Removing orders (and line items, due to cascade delete)...\nOrders\n{\n}\nLine Items\n{\n}\n\n";

		private readonly ContainerFixture _container;

		public OrderTests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void BasicOrderClientCreatesSwapsFindsAndRemovesOrders()
		{
			Assert.Equal(Transcript, _container.Run("Com.Elrevia.Examples.Ejb.Basic.Order.Client"));
		}

		[Fact]
		public void OrderClientCreatesSwapsFindsAndRemovesOrders()
		{
			// Replace turns each "\n{\n" into " {\n", so "Orders\n{\n\tOrder : 1" becomes "Orders
			// {\n\tOrder : 1", and the same happens for every other header.
			Assert.Equal(Transcript.Replace("\n{\n", " {\n"), _container.Run("Com.Elrevia.Examples.Ejb.Order.Client"));
		}

		[Fact]
		public void PerfClientFindsTheNamingServiceAndPrintsNothing()
		{
			Assert.Equal("", _container.Run("Com.Elrevia.Examples.Ejb.Perf.Client"));
		}

		[Fact]
		public void AnOrderValueComesBackAsItsConcreteClass()
		{
			Org.Omg.CORBA_2_3.ORB orb = (Org.Omg.CORBA_2_3.ORB)_container.ClientOrb();
			orb.Register_Value_Factory(OrderValueHelper.Id(), new OrderValueDefaultFactory());
			Buyer buyer = BuyerHomeHelper.Narrow(_container.Resolve(orb, "oe/buyer")).Create();
			// Clearing first means FindOrderByLastName sees only the order created here, even if
			// an earlier run left one behind.
			buyer.RemoveAllOrders();
			buyer.CreateOrder(OrderValueHelper.Create(orb, 7, "Green", "Ann", "Campbell", null));
			OrderValueImpl found = Assert.IsType<OrderValueImpl>(buyer.FindOrderByLastName("Green"));
			// The tuple checks all four fields in one assertion; the fourth create argument comes
			// back in address. The clear afterwards leaves the buyer empty again.
			Assert.Equal((7, "Green", "Ann", "Campbell"), (found.orderNumber, found.lastName, found.firstName, found.address));
			buyer.RemoveAllOrders();
		}
	}
}
