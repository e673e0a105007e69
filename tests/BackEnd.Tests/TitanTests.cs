/*
 * Runs the cabin client and looks up a cabin key that should not exist, expecting FinderEx with a
 * message that names the key. It also removes a cabin inside a transaction taken from the ORB's
 * TransactionCurrent and checks that the removal holds after commit.
 */
namespace BackEnd.Tests
{
	using Com.Titan.Cabin;
	using J2ee.Javax.Ejb;
	using Xunit;

	[Collection("Container")]
	public sealed class TitanTests
	{
		private readonly ContainerFixture _container;

		public TitanTests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void Client1CreatesFindsAndRemovesTheMasterSuite()
		{
			Assert.Equal("Master Suite\n1\n1\n3\n", _container.Run("Com.Titan.Cabin.Client1"));
		}

		[Fact]
		public void FindingAnAbsentCabinGivesFinderEx()
		{
			Org.Omg.CORBA.ORB orb = _container.ClientOrb();
			CabinHomeRemote home = CabinHomeRemoteHelper.Narrow(_container.Resolve(orb, "CabinHomeRemote"));
			// The FinderEx message embeds the requested key, here 404.
			FinderEx ex = Assert.Throws<FinderEx>(() => home.FindByPrimaryKey(J2ee.Java.Lang.IntegerHelper.Create(orb, 404)));
			Assert.Equal("No cabin with key 404", ex.value.message);
		}

		[Fact]
		public void ACabinRemovedUnderACommittedTransactionStaysRemoved()
		{
			Org.Omg.CORBA.ORB orb = _container.ClientOrb();
			CabinHomeRemote home = CabinHomeRemoteHelper.Narrow(_container.Resolve(orb, "CabinHomeRemote"));
			CabinRemote cabin = home.Create(J2ee.Java.Lang.IntegerHelper.Create(orb, 2));
			// The transaction is driven through the ORB's TransactionCurrent reference, so Begin
			// and Commit bracket the Remove call made on this thread.
			Org.Omg.CosTransactions.Current current = Org.Omg.CosTransactions.CurrentHelper.Narrow(orb.Resolve_Initial_References("TransactionCurrent"));
			current.Begin();
			cabin.Remove();
			// Commit(false) asks for no heuristic reports. After it the stub points at a removed
			// bean, so reading name must raise OBJECT_NOT_EXIST.
			current.Commit(false);
			Assert.Throws<Org.Omg.CORBA.OBJECT_NOT_EXIST>(() => cabin.name);
		}
	}
}
