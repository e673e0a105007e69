/*
 * Makes a TellerHome servant out of any TellerHomeOperations object by passing each operation and
 * attribute to the object in _tie. An optional POA given to the constructor overrides the default
 * POA.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{
	using System;

	[Serializable()]public class TellerHomePOATie : TellerHomePOA
	{
		private TellerHomeOperations _tie;
		private Org.Omg.PortableServer.POA _poa;
		public TellerHomePOATie(TellerHomeOperations tieObject)
		{
			_tie = tieObject;
		}

		public TellerHomePOATie(TellerHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			_tie = tieObject;
			_poa = poa;
		}
		public override TellerHome _This()
		{
			return TellerHomeHelper.Narrow(_This_Object());
		}

		public override TellerHome _This(Org.Omg.CORBA.ORB orb)
		{
			return TellerHomeHelper.Narrow(_This_Object(orb));
		}
		/// <summary>
		/// Setting a new delegate redirects every later request, since each member reads _tie when
		/// it is called.
		/// </summary>
		public TellerHomeOperations _delegate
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
		/// The base default POA is used when no POA was given at construction.
		/// </summary>
		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			if (_poa != null)
				return _poa;
			return base._Default_POA();
		}

		public override Teller Create() { return _tie.Create(); }
		public override void Remove(Org.Omg.CORBA.Any arg0) { _tie.Remove(arg0); }
		public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData { get { return _tie.EJBMetaData; } }
		public override void Remove(J2ee.Javax.Ejb.Handle arg0) { _tie.Remove(arg0); }
		public override J2ee.Javax.Ejb.HomeHandle homeHandle { get { return _tie.homeHandle; } }
	}
}
