// Stand-in for the Bank example's EJB container: account homes kept in memory and a teller that
// moves money through the account references it is given.
namespace Container
{
	using System.Linq;
	using Com.Elrevia.Examples.Ejb.Bank;

	public static class Bank
	{
		public static void Deploy(Deployment d)
		{
			foreach (string kind in new[] { "savings", "checking" })
			{
				AccountHomeBean accounts = new AccountHomeBean(d);
				d.Bind("bank/remote/accounts/" + kind, accounts.Reference = new AccountHomePOATie(accounts, d.Poa)._This(d.Orb));
			}
			TellerHomeBean tellers = new TellerHomeBean(d);
			d.Bind("bank/remote/accounts/teller", tellers.Reference = new TellerHomePOATie(tellers, d.Poa)._This(d.Orb));
		}
	}

	/// <summary>Accounts by owner's name.</summary>
	public sealed class AccountHomeBean : Table<string, AccountBean>, AccountHomeOperations
	{
		public AccountHomeBean(Deployment d) : base(d) { }

		public Account Create(string name, float balance)
		{
			return Add(name, "An account of " + name, () => new AccountBean(this, name, balance)).Tie._This(Deployment.Orb);
		}

		public Account FindByPrimaryKey(AccountPK key)
		{
			return Find(a => key != null && a.Key == (key.name ?? ""), "account of " + key?.name).Tie._This(Deployment.Orb);
		}

		public J2ee.Java.Util.Collection FindAccountsLargerThan(float balance)
		{
			return List(rows => rows.Where(a => a.balance > balance));
		}
	}

	public sealed class AccountBean : Row<string>, AccountOperations
	{
		private float _balance;
		internal readonly AccountPOATie Tie;

		public AccountBean(AccountHomeBean home, string name, float balance) : base(home, name)
		{
			_balance = balance;
			Tie = Serve(new AccountPOATie(this, home.Deployment.Poa));
		}

		public float balance
		{
			get { lock (this) return _balance; }
		}

		public void Credit(float amount)
		{
			lock (this) _balance += amount;
		}

		public void Debit(float amount)
		{
			lock (this) _balance -= amount;
		}
	}

	public sealed class TellerHomeBean : Home, TellerHomeOperations
	{
		public TellerHomeBean(Deployment d) : base(d) { }

		public Teller Create()
		{
			return new TellerBean(this).Tie._This(Deployment.Orb);
		}
	}

	/// <summary>Moves money by calling the accounts it is given, wherever they live.</summary>
	public sealed class TellerBean : Bean, TellerOperations
	{
		internal readonly TellerPOATie Tie;

		public TellerBean(TellerHomeBean home) : base(home)
		{
			Tie = Serve(new TellerPOATie(this, home.Deployment.Poa));
		}

		public void Transfer(Account from, Account to, float amount)
		{
			from.Debit(amount);
			to.Credit(amount);
		}
	}
}
