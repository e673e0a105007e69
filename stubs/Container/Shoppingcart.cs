// Stand-in for the Shoppingcart example's EJB container: stateful carts of books and CDs that
// refuse a purchase with an expired credit card.
namespace Container.Shoppingcart
{
	using System.Collections.Generic;
	using System.Linq;
	using Com.Elrevia.Examples.Ejb.Shoppingcart;
	using J2ee.Java.Util;

	public static class Shoppingcart
	{
		public static void Deploy(Deployment d)
		{
			Org.Omg.CORBA_2_3.ORB orb = (Org.Omg.CORBA_2_3.ORB)d.Orb;
			orb.Register_Value_Factory(BookHelper.Id(), new BookDefaultFactory());
			orb.Register_Value_Factory(CompactDiscHelper.Id(), new CompactDiscDefaultFactory());
			orb.Register_Value_Factory(PurchaseProblemExceptionHelper.Id(), new PurchaseProblemExceptionDefaultFactory());
			orb.Register_Value_Factory(ItemNotFoundExceptionHelper.Id(), new ItemNotFoundExceptionDefaultFactory());
			orb.Register_Value_Factory(CreditCardExpiredExceptionHelper.Id(), new CreditCardExpiredExceptionDefaultFactory());
			CartHomeBean carts = new CartHomeBean(d);
			d.Bind("shoppingcart/remote/cart", carts.Reference = new CartHomePOATie(carts, d.Poa)._This(d.Orb));
		}
	}

	public sealed class CartHomeBean : Home, CartHomeOperations
	{
		public CartHomeBean(Deployment d) : base(d) { }

		public Cart Create(string name, string card, Date expiry)
		{
			return new CartBean(this, name, card, expiry).Tie._This(Deployment.Orb);
		}
	}

	/// <summary>One customer's cart: the card holder, the card and its expiry, and the items in the order added.</summary>
	public sealed class CartBean : Bean, CartOperations
	{
		private readonly string _holder, _card;
		private readonly Date _expiry;
		private readonly List<Item> _items = new List<Item>();
		internal readonly CartPOATie Tie;

		public CartBean(CartHomeBean home, string holder, string card, Date expiry) : base(home)
		{
			_holder = holder;
			_card = card;
			_expiry = expiry;
			Tie = Serve(new CartPOATie(this, home.Deployment.Poa));
		}

		public void AddItem(Item item)
		{
			lock (_items) _items.Add(item);
		}

		public void RemoveItem(Item item)
		{
			lock (_items)
				if (!_items.Remove(item))
					throw new ItemNotFoundEx(new ItemNotFoundExceptionImpl("Not in the cart: " + item?.title));
		}

		public float totalPrice
		{
			get { lock (_items) return _items.Aggregate(0f, (sum, item) => sum + item.price); }
		}

		public List contents
		{
			get { lock (_items) return new OrbRuntime.ElementList(_items.ToArray()); }
		}

		public void Purchase()
		{
			if (_expiry == null || _expiry.GetTime() < System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds())
				throw new PurchaseProblemEx(new CreditCardExpiredExceptionImpl("The credit card " + _card + " of " + _holder + " has expired"));
			lock (_items) _items.Clear();
		}

		public Book book { get { return null; } }
		public CompactDisc compactDisc { get { return null; } }
	}
}
