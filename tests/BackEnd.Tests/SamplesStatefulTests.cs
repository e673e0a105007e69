/*
 * Checks the stateful cart client's transcript, then removes a book that was never added. The
 * BookEx user exception should arrive with its value built as the concrete exception class and
 * carrying its message.
 */
namespace BackEnd.Tests
{
	using Samples.Ejb.Stateful.Simple.Ejb;
	using Samples.Ejb.Stateful.Simple.Tools;
	using Xunit;

	[Collection("Container")]
	public sealed class SamplesStatefulTests
	{
		private readonly ContainerFixture _container;

		public SamplesStatefulTests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void ClientListsTheBooksLeftInTheCart()
		{
			Assert.Equal("Add a book : The Martian Chronicles\nAdd a book : 2001 A Space Odyssey\n"
				+ "Add a book : The Left Hand of Darkness\nRemove a book : The Left Hand of Darkness\nAdd book : Reader Digest\n"
				+ "The Martian Chronicles\n2001 A Space Odyssey\nReader Digest\n", _container.Run("Samples.Ejb.Stateful.Simple.Ejb.Client"));
		}

		[Fact]
		public void RemovingAnAbsentBookGivesBookExWithItsMessage()
		{
			// BookException's factory is registered so the exception's value member unmarshals as
			// BookExceptionImpl, which the IsType check below relies on.
			Org.Omg.CORBA.ORB orb = _container.ClientOrb();
			((Org.Omg.CORBA_2_3.ORB)orb).Register_Value_Factory(BookExceptionHelper.Id(), new BookExceptionDefaultFactory());
			Cart cart = CartHomeHelper.Narrow(_container.Resolve(orb, "SimpleCart")).Create("Alex Example", "123");
			cart.AddBook("Dune");
			BookEx ex = Assert.Throws<BookEx>(() => cart.RemoveBook("Solaris"));
			Assert.IsType<BookExceptionImpl>(ex.value);
			Assert.Equal("Solaris not in cart", ex.value.message);
			// Remove ends this stateful cart session.
			cart.Remove();
		}
	}
}
