/*
 * Tie-style servant that keeps the skeleton's dispatch and marshalling but forwards every
 * attribute and operation to a separate CabinRemoteOperations object held in _tie. Requests flow
 * from the inherited _Invoke into the overridden members here and on to the delegate, which can be
 * swapped through _delegate. An optional POA given at construction becomes the default POA.
 */
namespace Com.Titan.Cabin {
    using System;
    using Org.Omg.CORBA;
    using Org.Omg.CORBA.Portable;
    using Org.Omg.PortableServer;
    using J2ee.Javax.Ejb;
    using Org.Omg.CORBA.ORBPackage;
    using Org.Omg.Components;
    using J2ee.Java.Rmi;
    using Org.Omg.SendingContext;

    [System.Serializable()]
    public class CabinRemotePOATie : CabinRemotePOA {
        /// <summary>
        /// Target of every forwarded call. It is never checked for null, so a tie built with null,
        /// or whose delegate is set to null, throws NullReferenceException on the first request.
        /// </summary>
        private CabinRemoteOperations _tie;
        /// <summary>
        /// Stays null when the one-argument constructor is used, in which case _Default_POA falls
        /// back to the base class.
        /// </summary>
        private Org.Omg.PortableServer.POA _poa;

        // Constructors
        public CabinRemotePOATie(CabinRemoteOperations tieObject)
        {		_tie = tieObject;}

        /// bind to the specific POA
        public CabinRemotePOATie(CabinRemoteOperations tieObject, Org.Omg.PortableServer.POA poa)
        {		_tie = tieObject;		_poa = poa;}

        public override CabinRemote _This()
        {
            return CabinRemoteHelper.Narrow(_This_Object());
        }

        public override CabinRemote _This(Org.Omg.CORBA.ORB orb)
        {
            return CabinRemoteHelper.Narrow(_This_Object(orb));
        }

        /// <summary>
        /// Replacing the delegate affects only calls that read _tie afterwards.
        /// </summary>
        public CabinRemoteOperations _delegate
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

        public override Org.Omg.PortableServer.POA _Default_POA()
        {
            // A POA supplied at construction takes precedence over whatever the base class would
            // return.
            if (null != _poa)
            {
				return _poa;
            }
		    return base._Default_POA();
        }
		public override string name
		{ set { _tie.name = value; } get { return _tie.name; } }

		public override int deckLevel
		{ set { _tie.deckLevel = value; } get { return _tie.deckLevel; } }

		public override int shipId
		{ set { _tie.shipId = value; } get { return _tie.shipId; } }

		public override int bedCount
		{ set { _tie.bedCount = value; } get { return _tie.bedCount; } }

        // Methods
        public override void Remove() {
			_tie.Remove();
        }


		public override Org.Omg.CORBA.Any primaryKey
		{ get { return _tie.primaryKey; } }

		public override J2ee.Javax.Ejb.EJBHome EJBHome
		{ get { return _tie.EJBHome; } }

        // Methods
        public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) {
			return _tie.IsIdentical(arg0);
        }
		public override J2ee.Javax.Ejb.Handle handle
		{ get { return _tie.handle; } }
    } // CabinRemotePOATie
}
