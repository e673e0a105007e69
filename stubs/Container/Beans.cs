// Stand-in for the application servers' EJB containers: what every bean and home has in common,
// and the undoing of a removal under a transaction that is rolled back.
namespace Container
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using J2ee.Javax.Ejb;
	using Any = Org.Omg.CORBA.Any;
	using NO_IMPLEMENT = Org.Omg.CORBA.NO_IMPLEMENT;
	using Object = Org.Omg.CORBA.Object;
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

	/// <summary>
	/// A bean served through its skeleton's tie; Remove deletes it and deactivates its object, which a
	/// rollback of the transaction it ran under reactivates under the same key.
	/// </summary>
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
			OnRollback(() => Home.Deployment.Poa.Activate_Object_With_Id(_oid, _tie));
		}

		/// <summary>Under a transaction, registers what its rollback runs to undo a change; outside one, nothing.</summary>
		public static void OnRollback(Action undo)
		{
			OrbRuntime.ServerTransaction.Current?.OnRollback(undo);
		}

		/// <summary>Deletes a row from its table; a rollback puts it back in its place, under the gate's lock.</summary>
		public static void DeleteRow<T>(List<T> table, T row, object gate)
		{
			int index = table.IndexOf(row);
			if (table.Remove(row))
				OnRollback(() => { lock (gate) table.Insert(index, row); });
		}

		/// <summary>Deletes the bean's state from its home.</summary>
		protected virtual void Removed()
		{
		}
	}

	/// <summary>
	/// A home of beans by key, in creation order: create refuses a key in use (CreateEx), a finder that
	/// matches nothing raises FinderEx, and removing a bean deletes its row.
	/// </summary>
	public abstract class Table<TKey, TBean> : Home where TBean : Row<TKey>
	{
		private readonly List<TBean> _rows = new List<TBean>();

		protected Table(Deployment deployment) : base(deployment) { }

		/// <summary>Adds the bean made for the key, unless one has that key; what names it in the CreateEx.</summary>
		protected TBean Add(TKey key, string what, Func<TBean> make)
		{
			lock (_rows)
			{
				if (key == null || _rows.Any(r => r.Key.Equals(key)))
					throw new CreateEx(new CreateException(what + " exists"));
				TBean row = make();
				row.Dropped = () => { lock (_rows) Bean.DeleteRow(_rows, row, _rows); };
				_rows.Add(row);
				return row;
			}
		}

		/// <summary>The first bean that matches; what names the one sought in the FinderEx.</summary>
		protected TBean Find(Func<TBean, bool> match, string what)
		{
			lock (_rows)
				return _rows.FirstOrDefault(match) ?? throw new FinderEx(new FinderException("No " + what));
		}

		/// <summary>The references of the beans a query picks from the rows, sent by value.</summary>
		protected OrbRuntime.ElementList List(Func<IEnumerable<TBean>, IEnumerable<TBean>> query)
		{
			lock (_rows)
				return new OrbRuntime.ElementList(query(_rows).Select(r => r.Reference).ToList());
		}
	}

	/// <summary>A bean stored in a table under its key.</summary>
	public abstract class Row<TKey> : Bean
	{
		public readonly TKey Key;
		internal Action Dropped;

		protected Row(Home home, TKey key) : base(home)
		{
			Key = key;
		}

		protected override void Removed()
		{
			Dropped();
		}
	}
}
