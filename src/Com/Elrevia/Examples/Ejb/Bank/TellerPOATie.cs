/*
 * Makes a Teller servant out of any TellerOperations object by handing every operation and
 * attribute to the object in _tie. A POA given to the constructor takes the place of the default
 * POA.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{
	using System;

	[Serializable()]public class TellerPOATie : TellerPOA
	{
		private TellerOperations _tie;
		private Org.Omg.PortableServer.POA _poa;
		public TellerPOATie(TellerOperations tieObject)
		{
			_tie = tieObject;
		}

		public TellerPOATie(TellerOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			_tie = tieObject;
			_poa = poa;
		}
		public override Teller _This()
		{
			return TellerHelper.Narrow(_This_Object());
		}

		public override Teller _This(Org.Omg.CORBA.ORB orb)
		{
			return TellerHelper.Narrow(_This_Object(orb));
		}
		/// <summary>
		/// Assigning a new delegate changes the target for all later requests on this servant.
		/// </summary>
		public TellerOperations _delegate
		{
			get
			{
				return _tie;
			}
			set
			{
				_tie = value;
			}
		}
		/// <summary>
		/// When no POA was given at construction, the base class's default POA is used.
		/// </summary>
		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			if (_poa != null)
				return _poa;
			return base._Default_POA();
		}

		/// <summary>
		/// The arguments are passed through unchanged, so the delegate receives the same Account
		/// references the skeleton unmarshalled.
		/// </summary>
		public override void Transfer(Account arg0, Account arg1, float arg2) { _tie.Transfer(arg0, arg1, arg2); }
		public override void Remove() { _tie.Remove(); }
		public override Org.Omg.CORBA.Any primaryKey { get { return _tie.primaryKey; } }
		public override J2ee.Javax.Ejb.EJBHome EJBHome { get { return _tie.EJBHome; } }
		public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) { return _tie.IsIdentical(arg0); }
		public override J2ee.Javax.Ejb.Handle handle { get { return _tie.handle; } }
	}
}
