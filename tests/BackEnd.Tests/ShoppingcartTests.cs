/*
 * Checks the shopping cart client's two summaries and its failed purchase. It then adds a book to
 * a new cart and tries to remove a book with the same title but a different price, expecting
 * ItemNotFoundEx.
 */
namespace BackEnd.Tests
{
	using Com.Elrevia.Examples.Ejb.Shoppingcart;
	using Xunit;

	[Collection("Container")]
	public sealed class ShoppingcartTests
	{
		private readonly ContainerFixture _container;

		public ShoppingcartTests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void ClientSummarizesTwoCartsAndCannotPurchaseWithAnExpiredCard()
		{
			string summary = "======= Cart Summary ========\n";
			string end = "=============================\n";
			// The totals are float sums printed in full: 39.99 + 11.97 prints as 51.960003, and
			// 11.97 + 49.99 as 61.960003. The expected text keeps those digits.
			Assert.Equal(summary + "Price: $39.99\tBook title: J2EE Blueprints\nPrice: $11.97\tCompactDisc title: Kind of Blue\n"
				+ "Total: $51.960003\n" + end + summary + "Price: $11.97\tCompactDisc title: Kind of Blue\n"
				+ "Price: $49.99\tBook title: Programming with VisiBroker\nTotal: $61.960003\n" + end
				+ "Could not purchase the items:\nCom.Elrevia.Examples.Ejb.Shoppingcart.PurchaseProblemEx: "
				+ "IDL:com/elrevia/examples/ejb/shoppingcart/PurchaseProblemEx:1.0\n",
				_container.Run("Com.Elrevia.Examples.Ejb.Shoppingcart.Client"));
		}

		[Fact]
		public void RemovingAnItemNotInTheCartGivesItemNotFoundEx()
		{
			Org.Omg.CORBA_2_3.ORB orb = (Org.Omg.CORBA_2_3.ORB)_container.ClientOrb();
			// Both factories are needed: the Book factory for items sent to the cart, and the
			// exception factory so ex.value unmarshals as ItemNotFoundExceptionImpl.
			orb.Register_Value_Factory(BookHelper.Id(), new BookDefaultFactory());
			orb.Register_Value_Factory(ItemNotFoundExceptionHelper.Id(), new ItemNotFoundExceptionDefaultFactory());
			CartHome home = CartHomeHelper.Narrow(_container.Resolve(orb, "shoppingcart/remote/cart"));
			Cart cart = home.Create("Ann", "1111-2222", J2ee.Java.Util.DateHelper.Create(orb, System.DateTime.Now));
			cart.AddItem(BookHelper.Create(orb, "Dune", 9.5f));
			// The item to remove has the right title but costs 9.75 instead of 9.5, and removal
			// still fails, so a matching title alone does not identify a cart item.
			ItemNotFoundEx ex = Assert.Throws<ItemNotFoundEx>(() => cart.RemoveItem(BookHelper.Create(orb, "Dune", 9.75f)));
			Assert.Equal("Not in the cart: Dune", Assert.IsType<ItemNotFoundExceptionImpl>(ex.value).message);
			// The failed removal leaves the total at the one book's 9.5.
			Assert.Equal(9.5f, cart.totalPrice);
		}
	}
}
