/*
 * Tie variant of the home skeleton. It inherits the dispatch of BuyerHomePOA and forwards every
 * abstract operation to a separately supplied BuyerHomeOperations object, so the implementation
 * need not derive from Servant. An optional POA given at construction overrides the default one.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order
{
 	[System.Serializable]
	public class BuyerHomePOATie : BuyerHomePOA
	{
		// the servant is now a tie_based implementation
		private BuyerHomeOperations _tie;
		private Org.Omg.PortableServer.POA _poa;

		/// <summary>
		/// tieObject becomes the target of every forwarded call; it must be non-null before any
		/// request is dispatched, or the forwarding members throw NullReferenceException.
		/// </summary>
		public BuyerHomePOATie(BuyerHomeOperations tieObject)
		{
			_tie = tieObject;
		}

		public BuyerHomePOATie(BuyerHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			_tie = tieObject;
			_poa = poa;
		}

		public override BuyerHome _This()
		{
			return BuyerHomeHelper.Narrow(_This_Object());
		}

		public override BuyerHome _This(Org.Omg.CORBA.ORB orb)
		{
			return BuyerHomeHelper.Narrow(_This_Object(orb));
		}

		public BuyerHomeOperations _delegate
		{
			get
			{
				return _tie;
			}
			set
			{
			   // Replacing the delegate affects only calls dispatched afterwards.
			   _tie = value;
			}
		}

      public override Org.Omg.PortableServer.POA _Default_POA()
		{
			// After the one-argument constructor _poa stays null, so the base class default POA is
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

      public override Buyer Create()
		{
			return _tie.Create();
		}

      public override void Remove(Org.Omg.CORBA.Any arg0)
		{
			_tie.Remove(arg0);
		}

      public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
		{
         get
			{
				return _tie.EJBMetaData;
			}
		}

      public override void Remove(J2ee.Javax.Ejb.Handle arg0)
		{
			_tie.Remove(arg0);
		}

		public override J2ee.Javax.Ejb.HomeHandle homeHandle
		{
         get
			{
				return _tie.homeHandle;
			}
		}
	}
}
