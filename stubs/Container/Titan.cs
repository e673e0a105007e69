// Stand-in for the Titan cabin example's EJB container: cabin entities kept in memory by their
// Integer key.
namespace Container.Titan
{
	using Com.Titan.Cabin;

	public static class Titan
	{
		public static void Deploy(Deployment d)
		{
			CabinHomeBean home = new CabinHomeBean(d);
			d.Bind("CabinHomeRemote", home.Reference = new CabinHomeRemotePOATie(home, d.Poa)._This(d.Orb));
		}
	}

	/// <summary>Cabins by the value of their key.</summary>
	public sealed class CabinHomeBean : Table<int?, CabinBean>, CabinHomeRemoteOperations
	{
		public CabinHomeBean(Deployment d) : base(d) { }

		public CabinRemote Create(J2ee.Java.Lang.Integer key)
		{
			return Add(key?.value, "A cabin with key " + key?.value, () => new CabinBean(this, key.value)).Tie._This(Deployment.Orb);
		}

		public CabinRemote FindByPrimaryKey(J2ee.Java.Lang.Integer key)
		{
			return Find(c => c.Key == key?.value, "cabin with key " + key?.value).Tie._This(Deployment.Orb);
		}
	}

	public sealed class CabinBean : Row<int?>, CabinRemoteOperations
	{
		internal readonly CabinRemotePOATie Tie;

		public CabinBean(CabinHomeBean home, int key) : base(home, key)
		{
			Tie = Serve(new CabinRemotePOATie(this, home.Deployment.Poa));
		}

		public override Org.Omg.CORBA.Any primaryKey
		{
			get { return J2ee.Common.J2eeUtil.ConvToAny(new J2ee.Java.Lang.Integer(Key.Value)); }
		}

		public string name { get; set; }
		public int deckLevel { get; set; }
		public int shipId { get; set; }
		public int bedCount { get; set; }
	}
}
