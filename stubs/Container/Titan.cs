// Stand-in for the Titan cabin example's EJB container: cabin entities kept in memory by their
// Integer key.
namespace Container.Titan
{
	using System.Collections.Generic;
	using Com.Titan.Cabin;
	using J2ee.Javax.Ejb;

	public static class Titan
	{
		public static void Deploy(Deployment d)
		{
			CabinHomeBean home = new CabinHomeBean(d);
			d.Bind("CabinHomeRemote", home.Reference = new CabinHomeRemotePOATie(home, d.Poa)._This(d.Orb));
		}
	}

	/// <summary>Cabins by the value of their key.</summary>
	public sealed class CabinHomeBean : Home, CabinHomeRemoteOperations
	{
		internal readonly Dictionary<int, CabinBean> Cabins = new Dictionary<int, CabinBean>();

		public CabinHomeBean(Deployment d) : base(d) { }

		public CabinRemote Create(J2ee.Java.Lang.Integer key)
		{
			lock (Cabins)
			{
				if (key == null || Cabins.ContainsKey(key.value))
					throw new CreateEx(new CreateException("A cabin with key " + key?.value + " exists"));
				CabinBean bean = new CabinBean(this, key.value);
				Cabins[key.value] = bean;
				return bean.Tie._This(Deployment.Orb);
			}
		}

		public CabinRemote FindByPrimaryKey(J2ee.Java.Lang.Integer key)
		{
			lock (Cabins)
			{
				if (key == null || !Cabins.TryGetValue(key.value, out CabinBean bean))
					throw new FinderEx(new FinderException("No cabin with key " + key?.value));
				return bean.Tie._This(Deployment.Orb);
			}
		}
	}

	public sealed class CabinBean : Bean, CabinRemoteOperations
	{
		private readonly int _key;
		internal readonly CabinRemotePOATie Tie;

		public CabinBean(CabinHomeBean home, int key) : base(home)
		{
			_key = key;
			Tie = Serve(new CabinRemotePOATie(this, home.Deployment.Poa));
		}

		public override Org.Omg.CORBA.Any primaryKey
		{
			get { return J2ee.Common.J2eeUtil.ConvToAny(new J2ee.Java.Lang.Integer(_key)); }
		}

		public string name { get; set; }
		public int deckLevel { get; set; }
		public int shipId { get; set; }
		public int bedCount { get; set; }

		protected override void Removed()
		{
			CabinHomeBean home = (CabinHomeBean)Home;
			lock (home.Cabins)
				home.Cabins.Remove(_key);
		}
	}
}
