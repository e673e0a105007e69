// Stand-in for the Bmp Robean example's EJB container: five homes giving views of one customer
// table kept in memory where the bean-managed database would be, the customer of SSN "" seeded.
namespace Container.Robean
{
	using System;
	using System.Collections.Generic;
	using J2ee.Javax.Ejb;
	using Org.Omg.PortableServer;
	using Samples.Ejb.Bmp.Robean.Ejb;

	public static class Customers
	{
		public static void Deploy(Deployment d)
		{
			Org.Omg.CORBA_2_3.ORB orb = (Org.Omg.CORBA_2_3.ORB)d.Orb;
			orb.Register_Value_Factory(PKStringHelper.Id(), new PKStringDefaultFactory());
			orb.Register_Value_Factory(PKString1Helper.Id(), new PKString1DefaultFactory());
			Dictionary<string, CustomerRecord> table = new Dictionary<string, CustomerRecord>();
			table[""] = new CustomerRecord { Ssn = "", Name = "Jane Example", Address = "1 Main Street, Springfield", Balance = 1000 };
			Publish(d, "address", new CustomerHomes(d, table, v => new AddressPOATie(v, d.Poa), AddressHelper.Narrow),
				h => new AddressHomePOATie(h, d.Poa)._This(d.Orb));
			Publish(d, "customer", new CustomerHomes(d, table, v => new CustomerPOATie(v, d.Poa), CustomerHelper.Narrow),
				h => new CustomerHomePOATie(h, d.Poa)._This(d.Orb));
			Publish(d, "customerRefresh", new CustomerHomes(d, table, v => new CustomerRefreshPOATie(v, d.Poa), CustomerRefreshHelper.Narrow),
				h => new CustomerRefreshHomePOATie(h, d.Poa)._This(d.Orb));
			Publish(d, "customerProgRefresh", new CustomerHomes(d, table, v => new CustomerProgRefreshPOATie(v, d.Poa), CustomerProgRefreshHelper.Narrow),
				h => new CustomerProgRefreshHomePOATie(h, d.Poa)._This(d.Orb));
			Publish(d, "customerTransactional", new CustomerHomes(d, table, v => new CustomerTransactionalPOATie(v, d.Poa), CustomerTransactionalHelper.Narrow),
				h => new CustomerTransactionalHomePOATie(h, d.Poa)._This(d.Orb));
		}

		private static void Publish(Deployment d, string name, CustomerHomes home, Func<CustomerHomes, EJBHome> tie)
		{
			d.Bind(name, home.Reference = tie(home));
		}
	}

	/// <summary>A customer's row, keyed by SSN.</summary>
	public sealed class CustomerRecord
	{
		public string Ssn, Name, Address;
		public double Balance;
	}

	/// <summary>
	/// A home finding customers by SSN, serving as any of the five homes: its tie picks which, and
	/// the beans it hands out are served through the matching bean tie.
	/// </summary>
	public sealed class CustomerHomes : Home, AddressHomeOperations, CustomerHomeOperations, CustomerRefreshHomeOperations,
		CustomerProgRefreshHomeOperations, CustomerTransactionalHomeOperations
	{
		private readonly Dictionary<string, CustomerRecord> _table;
		private readonly Dictionary<CustomerRecord, object> _views = new Dictionary<CustomerRecord, object>();
		private readonly Func<CustomerView, Servant> _tie;
		private readonly Func<Org.Omg.CORBA.Object, object> _narrow;

		public CustomerHomes(Deployment d, Dictionary<string, CustomerRecord> table, Func<CustomerView, Servant> tie, Func<Org.Omg.CORBA.Object, object> narrow) : base(d)
		{
			_table = table;
			_tie = tie;
			_narrow = narrow;
		}

		/// <summary>The one bean of this home's kind for the customer of that SSN.</summary>
		private object Find(string ssn)
		{
			lock (_table)
			{
				if (ssn == null || !_table.TryGetValue(ssn, out CustomerRecord record))
					throw new FinderEx(new FinderException("No customer with SSN " + ssn));
				if (!_views.TryGetValue(record, out object view))
					_views[record] = view = _narrow(new CustomerView(this, _table, record, _tie).Reference);
				return view;
			}
		}

		Address AddressHomeOperations.FindByPrimaryKey(string ssn) { return (Address)Find(ssn); }
		Customer CustomerHomeOperations.FindByPrimaryKey(PKString key) { return (Customer)Find(key?.PK); }
		CustomerRefresh CustomerRefreshHomeOperations.FindByPrimaryKey(string ssn) { return (CustomerRefresh)Find(ssn); }
		CustomerProgRefresh CustomerProgRefreshHomeOperations.FindByPrimaryKey(PKString1 key) { return (CustomerProgRefresh)Find(key?.PK); }
		CustomerTransactional CustomerTransactionalHomeOperations.FindByPrimaryKey(string ssn) { return (CustomerTransactional)Find(ssn); }
	}

	/// <summary>One customer as seen through any of the five bean kinds; removing it deletes the customer.</summary>
	public sealed class CustomerView : Bean, AddressOperations, CustomerOperations, CustomerRefreshOperations,
		CustomerProgRefreshOperations, CustomerTransactionalOperations
	{
		private readonly Dictionary<string, CustomerRecord> _table;
		private readonly CustomerRecord _record;

		public CustomerView(Home home, Dictionary<string, CustomerRecord> table, CustomerRecord record, Func<CustomerView, Servant> tie) : base(home)
		{
			_table = table;
			_record = record;
			Serve(tie(this));
		}

		public string name { get { return _record.Name; } }
		public string address { get { return _record.Address; } }
		public string SSN { get { return _record.Ssn; } }

		public double balance
		{
			get { lock (_record) return _record.Balance; }
		}

		public void DoCredit(double amount)
		{
			lock (_record) _record.Balance += amount;
		}

		public void DoDebit(double amount)
		{
			lock (_record) _record.Balance -= amount;
		}

		protected override void Removed()
		{
			lock (_table) _table.Remove(_record.Ssn);
			OnRollback(() => { lock (_table) _table[_record.Ssn] = _record; });
		}
	}
}
