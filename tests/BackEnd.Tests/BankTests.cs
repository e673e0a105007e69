/*
 * Checks the bank example through the shared container fixture. Two tests compare the text that
 * the fixture's Run returns for a named client with the expected balance report. Three work
 * through a client ORB directly, checking narrowing, an operation the skeleton does not know, and
 * a call on a removed account.
 */
namespace BackEnd.Tests
{
	using Com.Elrevia.Examples.Ejb.Bank;
	using Xunit;

	[Collection("Container")]
	public sealed class BankTests
	{
		private readonly ContainerFixture _container;

		public BankTests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void BankClientMovesOneHundredFromPeterToPaul()
		{
			// Peter starts at 200 and Paul at 100; after 100 moves from Peter to Paul they read
			// 100 and 200, so the total of 300 is kept.
			Assert.Equal("Peter's balance: 200\nPaul's balance:  100\nTaking from Peter and giving to Paul...\n"
				+ "Peter's balance: 100\nPaul's balance:  200\n", _container.Run("Com.Elrevia.Examples.Ejb.Bank.BankClient"));
		}

		[Fact]
		public void PerfBankClientMovesOneHundredDollarByDollar()
		{
			// Matches is used instead of Equal because the timing line varies between runs; its
			// pattern allows digits, dots, an exponent E and a minus sign.
			Assert.Matches("^Peter's balance: 200\nPaul's balance:  100\nTaking from Peter and giving to Paul, dollar by dollar...\n"
				+ @"Average time per transaction: [0-9.E-]+ ms\n" + "Peter's balance: 100\nPaul's balance:  200\n$",
				_container.Run("Com.Elrevia.Examples.Ejb.Bank.PerfBankClient"));
		}

		[Fact]
		public void NarrowingToTheWrongTypeGivesBadParam()
		{
			Org.Omg.CORBA.ORB orb = _container.ClientOrb();
			Org.Omg.CORBA.Object savings = _container.Resolve(orb, "bank/remote/accounts/savings");
			// The savings entry is an account home, so narrowing it to TellerHome throws BAD_PARAM
			// while narrowing it to AccountHome succeeds.
			Assert.Throws<Org.Omg.CORBA.BAD_PARAM>(() => TellerHomeHelper.Narrow(savings));
			Assert.NotNull(AccountHomeHelper.Narrow(savings));
		}

		[Fact]
		public void AnUnknownOperationReachingTheSkeletonGivesBadOperation()
		{
			Org.Omg.CORBA.ORB orb = _container.ClientOrb();
			_AccountHomeStub home = (_AccountHomeStub)AccountHomeHelper.Narrow(_container.Resolve(orb, "bank/remote/accounts/checking"));
			// Sends a request for close, an operation the account home's skeleton does not handle;
			// the BAD_OPERATION that comes back names it in its message.
			Org.Omg.CORBA.BAD_OPERATION ex = Assert.Throws<Org.Omg.CORBA.BAD_OPERATION>(() => home._Invoke(home._Request("close", true)));
			Assert.Equal("close", ex.Message);
		}

		[Fact]
		public void ACallOnARemovedAccountGivesObjectNotExist()
		{
			Org.Omg.CORBA.ORB orb = _container.ClientOrb();
			AccountHome home = AccountHomeHelper.Narrow(_container.Resolve(orb, "bank/remote/accounts/savings"));
			Account account = home.Create("Mary", 50f);
			account.Remove();
			// Once removed, the account's balance read throws OBJECT_NOT_EXIST, yet creating Mary
			// with 50 again still works and reads back 50.
			Assert.Throws<Org.Omg.CORBA.OBJECT_NOT_EXIST>(() => account.balance);
			Assert.Equal(50f, home.Create("Mary", 50f).balance);
		}
	}
}
