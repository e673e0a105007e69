// Stand-in for the Geronimo timestamp example's EJB container: a stateless session bean that tells
// the server's current time.
namespace Container.Geronimo
{
	using System.Globalization;
	using Com.IBM.DW.Geronimo.Corba;

	public static class Geronimo
	{
		public static void Deploy(Deployment d)
		{
			TimestampHomeBean home = new TimestampHomeBean(d);
			d.Bind("ServerTimestampEJB", home.Reference = new ServerTimestampHomePOATie(home, d.Poa)._This(d.Orb));
		}
	}

	public sealed class TimestampHomeBean : Home, ServerTimestampHomeOperations
	{
		public TimestampHomeBean(Deployment d) : base(d) { }

		public ServerTimestamp Create()
		{
			return new TimestampBean(this).Tie._This(Deployment.Orb);
		}
	}

	public sealed class TimestampBean : Bean, ServerTimestampOperations
	{
		internal readonly ServerTimestampPOATie Tie;

		public TimestampBean(TimestampHomeBean home) : base(home)
		{
			Tie = Serve(new ServerTimestampPOATie(this, home.Deployment.Poa));
		}

		public string timestamp
		{
			get { return System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture); }
		}
	}
}
