// Stand-in for the stateful Cart sample's EJB container: each create makes a cart of its own that
// keeps its titles in the order they were added.
namespace Container.SamplesStateful
{
	using System.Linq;
	using J2ee.Common;
	using J2ee.Java.Util;
	using J2ee.Javax.Ejb;
	using Samples.Ejb.Stateful.Simple.Ejb;
	using Samples.Ejb.Stateful.Simple.Tools;

	public static class SamplesStateful
	{
		public static void Deploy(Deployment d)
		{
			CartHomeBean home = new CartHomeBean(d);
			d.Bind("SimpleCart", home.Reference = new CartHomePOATie(home, d.Poa)._This(d.Orb));
		}
	}

	public sealed class CartHomeBean : Home, CartHomeOperations
	{
		public CartHomeBean(Deployment d) : base(d) { }

		public Cart Create(string person)
		{
			return Create(person, "");
		}

		/// <summary>A cart for the person; an id, when given, is a number.</summary>
		public Cart Create(string person, string id)
		{
			if (person == null || id == null || !id.All(char.IsDigit))
				throw new CreateEx(new CreateException("Invalid person or id: " + person + ", " + id));
			return new CartBean(this).Tie._This(Deployment.Orb);
		}
	}

	public sealed class CartBean : Bean, CartOperations
	{
		private readonly Vector _books = new Vector();
		internal readonly CartPOATie Tie;

		public CartBean(CartHomeBean home) : base(home)
		{
			Tie = Serve(new CartPOATie(this, home.Deployment.Poa));
		}

		public void AddBook(string title)
		{
			lock (_books) _books.AddElement(J2eeUtil.ConvToAny(title));
		}

		public void RemoveBook(string title)
		{
			lock (_books)
				if (!_books.RemoveElement(J2eeUtil.ConvToAny(title)))
					throw new BookEx(new BookExceptionImpl(title + " not in cart"));
		}

		public Vector contents
		{
			get { lock (_books) return (Vector)J2eeUtil.ConvToObject(_books._Clone()); }
		}
	}
}
