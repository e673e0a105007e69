// Stand-in for the Bmp Simple example's EJB container: widgets and storage bins kept in memory
// where the bean-managed database would be, widget "777" seeded.
namespace Container.Widget
{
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

	public sealed class WidgetHomeBean : Table<string, WidgetBean>, WidgetHomeOperations
	{
		public WidgetHomeBean(Deployment d) : base(d) { }

		public Widget Create(string wid, string desc, double price)
		{
			return WidgetHelper.Narrow(Add(wid, "The widget " + wid, () => new WidgetBean(this, wid, desc, price)).Reference);
		}

		public Widget FindByPrimaryKey(string wid)
		{
			return WidgetHelper.Narrow(Find(w => w.Key == wid, "widget " + wid).Reference);
		}
	}

	public sealed class WidgetBean : Row<string>, WidgetOperations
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
	public sealed class StorageBinHomeBean : Table<string, StorageBinBean>, StorageBinHomeOperations
	{
		public StorageBinHomeBean(Deployment d) : base(d) { }

		public StorageBin Create(string widId, string binLocation, int quantity)
		{
			return StorageBinHelper.Narrow(Add(binLocation, "The bin at " + binLocation, () => new StorageBinBean(this, binLocation, widId, quantity)).Reference);
		}

		public StorageBin FindByPrimaryKey(string binLocation)
		{
			return StorageBinHelper.Narrow(Find(b => b.Key == binLocation, "bin at " + binLocation).Reference);
		}

		public StorageBin FindByWidgetId(string widId)
		{
			return StorageBinHelper.Narrow(Find(b => b.widgetId == widId, "bin of widget " + widId).Reference);
		}
	}

	public sealed class StorageBinBean : Row<string>, StorageBinOperations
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
