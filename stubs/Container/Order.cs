// Stand-in for the Order examples' EJB container (Basic/Order and Order share it): orders and their
// line items kept in memory, and a buyer session bean that queries and changes them.
namespace Container.Order
{
	using System.Collections.Generic;
	using System.Linq;
	using Com.Elrevia.Examples.Ejb.Order;
	using J2ee.Java.Util;

	public static class OrderExample
	{
		public static void Deploy(Deployment d)
		{
			Org.Omg.CORBA_2_3.ORB orb = (Org.Omg.CORBA_2_3.ORB)d.Orb;
			orb.Register_Value_Factory(LineItemValueHelper.Id(), new LineItemValueDefaultFactory());
			orb.Register_Value_Factory(OrderValueHelper.Id(), new OrderValueDefaultFactory());
			BuyerHomeBean buyers = new BuyerHomeBean(d);
			d.Bind("oe/buyer", buyers.Reference = new BuyerHomePOATie(buyers, d.Poa)._This(d.Orb));
		}
	}

	/// <summary>Hands out buyers; holds the rows they work on: orders and line items by number.</summary>
	public sealed class BuyerHomeBean : Home, BuyerHomeOperations
	{
		internal readonly SortedDictionary<int, OrderValue> Orders = new SortedDictionary<int, OrderValue>();
		internal readonly SortedDictionary<int, LineItemValue> Lines = new SortedDictionary<int, LineItemValue>();

		public BuyerHomeBean(Deployment d) : base(d) { }

		public Buyer Create()
		{
			return new BuyerBean(this).Tie._This(Deployment.Orb);
		}
	}

	/// <summary>A stateless buyer: every call works on its home's rows.</summary>
	public sealed class BuyerBean : Bean, BuyerOperations
	{
		internal readonly BuyerPOATie Tie;
		private readonly SortedDictionary<int, OrderValue> _orders;
		private readonly SortedDictionary<int, LineItemValue> _lines;

		public BuyerBean(BuyerHomeBean home) : base(home)
		{
			_orders = home.Orders;
			_lines = home.Lines;
			Tie = Serve(new BuyerPOATie(this, home.Deployment.Poa));
		}

		public void CreateOrder(OrderValue order)
		{
			lock (_orders) _orders[order.orderNumber] = order;
		}

		public void CreateLineItem(LineItemValue line)
		{
			lock (_orders) _lines[line.line] = line;
		}

		public void AttachLineItemToOrder(int line, int order)
		{
			lock (_orders)
			{
				if (!_lines.ContainsKey(line) || !_orders.ContainsKey(order))
					throw new Org.Omg.CORBA.BAD_PARAM("No line item " + line + " or no order " + order);
				_lines[line].orderNumber = order;
			}
		}

		public OrderValue FindOrderByLastName(string lastName)
		{
			lock (_orders) return _orders.Values.FirstOrDefault(o => o.lastName == lastName);
		}

		public Collection FindOrdersWithoutLineItems()
		{
			lock (_orders) return new OrbRuntime.ElementList(_orders.Values.Where(o => !_lines.Values.Any(l => l.orderNumber == o.orderNumber)));
		}

		public Collection FindAllOrders()
		{
			lock (_orders) return new OrbRuntime.ElementList(_orders.Values);
		}

		public Collection FindLineItemsOrderedBy(string firstName, string lastName)
		{
			return new OrbRuntime.ElementList(LinesOf(o => o.firstName == firstName && o.lastName == lastName));
		}

		public Collection FindLineItemsByAddress(string address)
		{
			return new OrbRuntime.ElementList(LinesOf(o => o.address == address));
		}

		public Collection FindAllLineItems()
		{
			lock (_orders) return new OrbRuntime.ElementList(_lines.Values);
		}

		/// <summary>Each product the customer ordered, with the quantity ordered in all.</summary>
		public Hashtable FindOrderedProductNamesAndQuantitiesBy(string firstName, string lastName)
		{
			Hashtable table = new Hashtable();
			foreach (IGrouping<string, LineItemValue> product in LinesOf(o => o.firstName == firstName && o.lastName == lastName).GroupBy(l => l.item))
				table.Put(J2ee.Common.J2eeUtil.ConvToAny(product.Key),
					J2ee.Common.J2eeUtil.ConvToAny(new J2ee.Java.Lang.Short((short)product.Sum(l => l.quantity))));
			return table;
		}

		/// <summary>Deletes every order and, by cascade, the line items of those orders.</summary>
		public void RemoveAllOrders()
		{
			lock (_orders)
			{
				foreach (LineItemValue line in _lines.Values.Where(l => _orders.ContainsKey(l.orderNumber)).ToList())
					_lines.Remove(line.line);
				_orders.Clear();
			}
		}

		public int totalLineItemQuantity
		{
			get { lock (_orders) return _lines.Values.Sum(l => l.quantity); }
		}

		/// <summary>The line items, in line order, of the orders that match.</summary>
		private List<LineItemValue> LinesOf(System.Func<OrderValue, bool> match)
		{
			lock (_orders)
				return _lines.Values.Where(l => _orders.TryGetValue(l.orderNumber, out OrderValue o) && match(o)).ToList();
		}
	}
}
