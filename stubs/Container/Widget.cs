// Stand-in for the Bmp Simple example's EJB container: widgets and storage bins kept in memory
// where the bean-managed database would be, widget "777" seeded.
namespace Container.Widget
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using J2ee.Javax.Ejb;
	using Samples.Ejb.Bmp.Simple.Ejb;

	public static class Widgets
	{
		public static void Deploy(Deployment d)
		{
			WidgetHomeBean widgets = new WidgetHomeBean(d);
			widgets.Create("777", "Stainless steel widget", 19.95);
			d.Bind("ejb/MyWidget", widgets.Reference = new WidgetHomePOATie(widgets, d.Poa)._This(d.Orb));
			StorageBinHomeBean bins = new StorageBinHomeBean(d);
			d.Bind("ejb/MyStorageBin", bins.Reference = new StorageBinHomePOATie(bins, d.Poa)._This(d.Orb));
		}
	}

	/// <summary>Beans by primary key: create refuses a key in use, a finder that matches nothing raises FinderEx.</summary>
	public abstract class Table<TBean, TRef> : Home where TBean : Row
	{
		private readonly Dictionary<string, TBean> _rows = new Dictionary<string, TBean>();
		private readonly Func<Org.Omg.CORBA.Object, TRef> _narrow;

		protected Table(Deployment d, Func<Org.Omg.CORBA.Object, TRef> narrow) : base(d)
		{
			_narrow = narrow;
		}

		protected TRef Add(string key, Func<TBean> make)
		{
			lock (_rows)
			{
				if (key == null || _rows.ContainsKey(key))
					throw new CreateEx(new CreateException("The key " + key + " is in use"));
				TBean row = _rows[key] = make();
				row.Dropped = () => { lock (_rows) _rows.Remove(key); };
				return _narrow(row.Reference);
			}
		}

		protected TRef Find(Func<TBean, bool> match, string what)
		{
			lock (_rows)
				return _narrow((_rows.Values.FirstOrDefault(match) ?? throw new FinderEx(new FinderException("No " + what))).Reference);
		}
	}

	/// <summary>A bean stored in a table; removing it deletes its row.</summary>
	public abstract class Row : Bean
	{
		internal readonly string Key;
		internal Action Dropped;

		protected Row(Home home, string key) : base(home)
		{
			Key = key;
		}

		protected override void Removed()
		{
			Dropped();
		}
	}

	public sealed class WidgetHomeBean : Table<WidgetBean, Widget>, WidgetHomeOperations
	{
		public WidgetHomeBean(Deployment d) : base(d, WidgetHelper.Narrow) { }

		public Widget Create(string wid, string desc, double price)
		{
			return Add(wid, () => new WidgetBean(this, wid, desc, price));
		}

		public Widget FindByPrimaryKey(string wid)
		{
			return Find(w => w.Key == wid, "widget " + wid);
		}
	}

	public sealed class WidgetBean : Row, WidgetOperations
	{
		public WidgetBean(WidgetHomeBean home, string key, string description, double price) : base(home, key)
		{
			this.description = description;
			this.price = price;
			Serve(new WidgetPOATie(this, home.Deployment.Poa));
		}

		public double price { get; }
		public string description { get; }
	}

	/// <summary>Bins by location, each holding a quantity of one widget.</summary>
	public sealed class StorageBinHomeBean : Table<StorageBinBean, StorageBin>, StorageBinHomeOperations
	{
		public StorageBinHomeBean(Deployment d) : base(d, StorageBinHelper.Narrow) { }

		public StorageBin Create(string widId, string binLocation, int quantity)
		{
			return Add(binLocation, () => new StorageBinBean(this, binLocation, widId, quantity));
		}

		public StorageBin FindByPrimaryKey(string binLocation)
		{
			return Find(b => b.Key == binLocation, "bin at " + binLocation);
		}

		public StorageBin FindByWidgetId(string widId)
		{
			return Find(b => b.widgetId == widId, "bin of widget " + widId);
		}
	}

	public sealed class StorageBinBean : Row, StorageBinOperations
	{
		public StorageBinBean(StorageBinHomeBean home, string location, string widgetId, int quantity) : base(home, location)
		{
			this.widgetId = widgetId;
			this.quantity = quantity;
			Serve(new StorageBinPOATie(this, home.Deployment.Poa));
		}

		public string widgetId { get; }
		public int quantity { get; }
	}
}
