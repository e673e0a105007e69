/*
 * Tie variant of the buyer skeleton. BuyerPOA's table dispatch calls the overridden members here,
 * and each one forwards unchanged to the BuyerOperations object held in _tie. Arguments, results
 * and exceptions pass through as they are, so the delegate's behaviour is exactly what remote
 * clients see. An optional POA given at construction replaces the default one.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order
{
 	[System.Serializable]
	public class BuyerPOATie : BuyerPOA
	{
		// the servant is now a tie_based implementation
		private BuyerOperations _tie;
		private Org.Omg.PortableServer.POA _poa;

		/// <summary>
		/// tieObject becomes the target of every forwarded call and must be set, here or through
		/// _delegate, before requests arrive; a null target makes each forwarded member throw
		/// NullReferenceException.
		/// </summary>
		public BuyerPOATie(BuyerOperations tieObject)
		{
			_tie = tieObject;
		}

		public BuyerPOATie(BuyerOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			_tie = tieObject;
			_poa = poa;
		}

		public override Buyer _This()
		{
			return BuyerHelper.Narrow(_This_Object());
		}

		public override Buyer _This(Org.Omg.CORBA.ORB orb)
		{
			return BuyerHelper.Narrow(_This_Object(orb));
		}

		public BuyerOperations _delegate
		{
			get
			{
				return _tie;
			}
			set
			{
			   // Swapping the delegate redirects only the calls made after the assignment.
			   _tie = value;
			}
		}

      public override Org.Omg.PortableServer.POA _Default_POA()
		{
			// _poa is null after the one-argument constructor, so the base class default POA is
			// used.
			if (_poa != null)
			{
				return _poa;
			}
			else
			{
				return base._Default_POA();
			}
		}

      public override void CreateOrder(OrderValue arg0)
		{
			_tie.CreateOrder(arg0);
		}

      public override void CreateLineItem(LineItemValue arg0)
		{
			_tie.CreateLineItem(arg0);
		}

      public override void AttachLineItemToOrder(int arg0, int arg1)
		{
			// Argument order is kept as received from dispatch: the order id first, then the line
			// item id.
			_tie.AttachLineItemToOrder(arg0, arg1);
		}

      public override OrderValue FindOrderByLastName(string arg0)
		{
			return _tie.FindOrderByLastName(arg0);
		}

      public override J2ee.Java.Util.Collection FindOrdersWithoutLineItems()
		{
			return _tie.FindOrdersWithoutLineItems();
		}

      public override J2ee.Java.Util.Collection FindAllOrders()
		{
			return _tie.FindAllOrders();
		}

      public override J2ee.Java.Util.Collection FindLineItemsOrderedBy(string arg0, string arg1)
		{
			return _tie.FindLineItemsOrderedBy(arg0, arg1);
		}

      public override J2ee.Java.Util.Collection FindLineItemsByAddress(string arg0)
		{
			return _tie.FindLineItemsByAddress(arg0);
		}

      public override J2ee.Java.Util.Collection FindAllLineItems()
		{
			return _tie.FindAllLineItems();
		}

      public override void RemoveAllOrders()
		{
			_tie.RemoveAllOrders();
		}

      public override int totalLineItemQuantity
		{
         get
			{
				return _tie.totalLineItemQuantity;
			}
		}

      public override void Remove()
		{
			_tie.Remove();
		}

      public override Org.Omg.CORBA.Any primaryKey
		{
         get
			{
				return _tie.primaryKey;
			}
		}

      public override J2ee.Javax.Ejb.EJBHome EJBHome
		{
         get
			{
				return _tie.EJBHome;
			}
		}

      public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
		{
			return _tie.IsIdentical(arg0);
		}

      public override J2ee.Javax.Ejb.Handle handle
		{
         get
			{
				return _tie.handle;
			}
		}
	}
}
