// Stand-in for the stateless Greeter sample's EJB container: a session bean per create that greets.
namespace Container.SamplesStateless
{
	using Samples.Ejb.Stateless.Simple.Ejb;

	public static class SamplesStateless
	{
		public static void Deploy(Deployment d)
		{
			GreeterHomeBean home = new GreeterHomeBean(d);
			d.Bind("greeter", home.Reference = new GreeterHomePOATie(home, d.Poa)._This(d.Orb));
		}
	}

	public sealed class GreeterHomeBean : Home, GreeterHomeOperations
	{
		public GreeterHomeBean(Deployment d) : base(d) { }

		public Greeter Create()
		{
			return new GreeterBean(this).Tie._This(Deployment.Orb);
		}
	}

	public sealed class GreeterBean : Bean, GreeterOperations
	{
		internal readonly GreeterPOATie Tie;

		public GreeterBean(GreeterHomeBean home) : base(home)
		{
			Tie = Serve(new GreeterPOATie(this, home.Deployment.Poa));
		}

		public string greeting
		{
			get { return "Hello from the stateless Greeter bean"; }
		}
	}
}
