// Stand-in for the Cmpdata example's EJB container: data entities kept in memory by key, each
// storing one attribute of every mapped type.
namespace Container.Cmpdata
{
	using Com.Elrevia.Examples.Ejb.Cmpdata;

	public static class Cmpdata
	{
		public static void Deploy(Deployment d)
		{
			((Org.Omg.CORBA_2_3.ORB)d.Orb).Register_Value_Factory(dataPKHelper.Id(), new dataPKDefaultFactory());
			DataHomeBean home = new DataHomeBean(d);
			d.Bind("data/remote/data", home.Reference = new DataHomePOATie(home, d.Poa)._This(d.Orb));
		}
	}

	/// <summary>Data entities by their key's id.</summary>
	public sealed class DataHomeBean : Table<int, DataBean>, DataHomeOperations
	{
		public DataHomeBean(Deployment d) : base(d) { }

		public Data Create(int id)
		{
			return Add(id, "A data entity of key " + id, () => new DataBean(this, id)).Tie._This(Deployment.Orb);
		}

		public Data FindByPrimaryKey(dataPK key)
		{
			return Find(e => key != null && e.Key == key.theId, "data entity of key " + key?.theId).Tie._This(Deployment.Orb);
		}
	}

	/// <summary>One entity: every attribute starts at its Java default and keeps what was last set.</summary>
	public sealed class DataBean : Row<int>, DataOperations
	{
		internal readonly DataPOATie Tie;

		public DataBean(DataHomeBean home, int id) : base(home, id)
		{
			Tie = Serve(new DataPOATie(this, home.Deployment.Poa));
		}

		public bool boolean { get; set; }
		public byte _byte { get; set; }
		public char _char { get; set; }
		public double _double { get; set; }
		public float _float { get; set; }
		public int _int { get; set; }
		public long _long { get; set; }
		public short _short { get; set; }
		public string _string { get; set; }
		public J2ee.Java.Math.BigDecimal bigDecimal { get; set; }
		public byte[] bytes { get; set; }
		public J2ee.Java.Util.Date date { get; set; }
		public J2ee.Java.Util.Vector vector { get; set; }
		public J2ee.Java.Util.Hashtable hashtable { get; set; }
		public Data data { get; set; }

		public override Org.Omg.CORBA.Any primaryKey
		{
			get { return J2ee.Common.J2eeUtil.ConvToAny(new dataPKImpl(Key)); }
		}
	}
}
