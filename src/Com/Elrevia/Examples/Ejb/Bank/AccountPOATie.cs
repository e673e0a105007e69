/*
 * Makes an Account servant out of any AccountOperations object by forwarding every operation and
 * attribute to the object held in _tie, so the business object need not derive from AccountPOA. A
 * POA given to the constructor is used in place of the default POA.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{
	using System;

	[Serializable()]public class AccountPOATie : AccountPOA
	{
		private AccountOperations _tie;
		private Org.Omg.PortableServer.POA _poa;
		public AccountPOATie(AccountOperations tieObject)
		{
			_tie = tieObject;
		}

		public AccountPOATie(AccountOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			_tie = tieObject;
			_poa = poa;
		}
		public override Account _This()
		{
			return AccountHelper.Narrow(_This_Object());
		}

		public override Account _This(Org.Omg.CORBA.ORB orb)
		{
			return AccountHelper.Narrow(_This_Object(orb));
		}
		/// <summary>
		/// Replacing the delegate takes effect for the next request, since each forwarded call
		/// reads _tie afresh.
		/// </summary>
		public AccountOperations _delegate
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
		/// With the one-argument constructor _poa stays null, and the base class's default POA is
		/// used.
		/// </summary>
		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			if (_poa != null)
				return _poa;
			return base._Default_POA();
		}

		public override float balance { get { return _tie.balance; } }
		public override void Credit(float arg0) { _tie.Credit(arg0); }
		public override void Debit(float arg0) { _tie.Debit(arg0); }
		public override void Remove() { _tie.Remove(); }
		public override Org.Omg.CORBA.Any primaryKey { get { return _tie.primaryKey; } }
		public override J2ee.Javax.Ejb.EJBHome EJBHome { get { return _tie.EJBHome; } }
		public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) { return _tie.IsIdentical(arg0); }
		public override J2ee.Javax.Ejb.Handle handle { get { return _tie.handle; } }
	}
}
