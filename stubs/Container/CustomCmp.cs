// Stand-in for the custom CMP example's EJB container: accounts kept in memory by id, served
// through the skeletons of namespace J2ee.
namespace Container.CustomCmp
{

	public static class CustomCmpExample
	{
		public static void Deploy(Deployment d)
		{
			AccountHomeBean home = new AccountHomeBean(d);
			d.Bind("account", home.Reference = new J2ee.AccountHomePOATie(home, d.Poa)._This(d.Orb));
		}
	}

	/// <summary>Accounts by id, in creation order.</summary>
	public sealed class AccountHomeBean : Table<string, AccountBean>, AccountHomeOperations
	{
		public AccountHomeBean(Deployment d) : base(d) { }

		public Account Create(string id, float balance)
		{
			return AccountHelper.Narrow(Add(id, "The account " + id, () => new AccountBean(this, id, balance)).Reference);
		}

		public Account FindByPrimaryKey(string id)
		{
			return AccountHelper.Narrow(Find(a => a.Key == id, "account " + id).Reference);
		}

		/// <summary>Every account, as an enumeration sent by value.</summary>
		public J2ee.Java.Util.Enumeration FindAllAccounts()
		{
			return List(rows => rows);
		}
	}

	public sealed class AccountBean : Row<string>, AccountOperations
	{
		public AccountBean(AccountHomeBean home, string id, float balance) : base(home, id)
		{
			this.balance = balance;
			Serve(new J2ee.AccountPOATie(this, home.Deployment.Poa));
		}

		public float balance { get; set; }
	}
}
