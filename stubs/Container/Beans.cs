// Stand-in for the application servers' EJB containers: what every bean and home has in common.
namespace Container
{
	using System.Linq;
	using J2ee.Javax.Ejb;
	using Org.Omg.CORBA;
	using Org.Omg.PortableServer;

	/// <summary>A home: the EJBHome members no example calls are minimal.</summary>
	public abstract class Home : EJBHomeOperations
	{
		public readonly Deployment Deployment;
		/// <summary>This home's own reference, set when it is published.</summary>
		public EJBHome Reference;

		protected Home(Deployment deployment)
		{
			Deployment = deployment;
		}

		public virtual void Remove(Any arg0) { throw new NO_IMPLEMENT("remove"); }
		public void Remove(Handle arg0) { throw new NO_IMPLEMENT("remove"); }
		public EJBMetaData EJBMetaData { get { return null; } }
		public HomeHandle homeHandle { get { return null; } }
	}

	/// <summary>A bean served through its skeleton's tie; Remove deletes it and deactivates its object.</summary>
	public abstract class Bean : EJBObjectOperations
	{
		protected readonly Home Home;
		private Servant _tie;
		private byte[] _oid;

		protected Bean(Home home)
		{
			Home = home;
		}

		/// <summary>Activates the bean through its tie and returns the tie, whose _This gives the reference.</summary>
		protected T Serve<T>(T tie) where T : Servant
		{
			_tie = tie;
			_oid = Home.Deployment.Poa.Servant_To_Id(tie);
			return tie;
		}

		/// <summary>This bean's reference.</summary>
		public Object Reference
		{
			get { return Home.Deployment.Poa.Servant_To_Reference(_tie); }
		}

		public virtual Any primaryKey { get { return null; } }
		public EJBHome EJBHome { get { return Home.Reference; } }
		public Handle handle { get { return null; } }

		public bool IsIdentical(EJBObject arg0)
		{
			try {
				return arg0 != null && Home.Deployment.Poa.Reference_To_Id(arg0).SequenceEqual(_oid);
			} catch (Org.Omg.PortableServer.POAPackage.WrongAdapter) {
				return false;
			}
		}

		public void Remove()
		{
			Removed();
			Home.Deployment.Poa.Deactivate_Object(_oid);
		}

		/// <summary>Deletes the bean's state from its home.</summary>
		protected virtual void Removed()
		{
		}
	}
}
