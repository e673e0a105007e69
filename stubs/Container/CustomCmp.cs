// Stand-in for the custom CMP example's EJB container: accounts kept in memory by id, served
// through the skeletons of namespace J2ee.
namespace Container.CustomCmp
{
	using System.Collections.Generic;
	using System.Linq;
	using J2ee.Javax.Ejb;

	public static class CustomCmpExample
	{
		public static void Deploy(Deployment d)
		{
			AccountHomeBean home = new AccountHomeBean(d);
			d.Bind("account", home.Reference = new J2ee.AccountHomePOATie(home, d.Poa)._This(d.Orb));
		}
	}

	/// <summary>Accounts by id, in creation order.</summary>
	public sealed class AccountHomeBean : Home, AccountHomeOperations
	{
		internal readonly List<AccountBean> Accounts = new List<AccountBean>();

		public AccountHomeBean(Deployment d) : base(d) { }

		public Account Create(string id, float balance)
		{
			lock (Accounts)
			{
				if (Accounts.Any(a => a.Id == id))
					throw new CreateEx(new CreateException("The account " + id + " exists"));
				AccountBean bean = new AccountBean(this, id, balance);
				Accounts.Add(bean);
				return AccountHelper.Narrow(bean.Reference);
			}
		}

		public Account FindByPrimaryKey(string id)
		{
			lock (Accounts)
				return AccountHelper.Narrow((Accounts.FirstOrDefault(a => a.Id == id) ?? throw new FinderEx(new FinderException("No account " + id))).Reference);
		}

		/// <summary>Every account, as an enumeration sent by value.</summary>
		public J2ee.Java.Util.Enumeration FindAllAccounts()
		{
			lock (Accounts)
				return new OrbRuntime.ElementList(Accounts.Select(a => a.Reference).ToList());
		}
	}

	public sealed class AccountBean : Bean, AccountOperations
	{
		public readonly string Id;

		public AccountBean(AccountHomeBean home, string id, float balance) : base(home)
		{
			Id = id;
			this.balance = balance;
			Serve(new J2ee.AccountPOATie(this, home.Deployment.Poa));
		}

		public float balance { get; set; }

		protected override void Removed()
		{
			AccountHomeBean home = (AccountHomeBean)Home;
			lock (home.Accounts)
				home.Accounts.Remove(this);
		}
	}
}
