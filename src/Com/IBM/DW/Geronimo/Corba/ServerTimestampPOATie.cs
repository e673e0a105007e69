/*
 * Tie servant that fulfils the ServerTimestamp skeleton by passing each attribute read and method
 * call straight to a delegate that implements ServerTimestampOperations, with an optional fixed
 * POA.
 */
namespace Com.IBM.DW.Geronimo.Corba
{
    using System;

    [System.Serializable]
    public class ServerTimestampPOATie : ServerTimestampPOA
    {
        /// <summary>
        /// Can be replaced at any time through _delegate; while it is null, every forwarded member
        /// throws NullReferenceException.
        /// </summary>
        private ServerTimestampOperations _tie;
        /// <summary>
        /// Set only by the two-argument constructor; while it is null, _Default_POA uses the base
        /// Servant default.
        /// </summary>
        private Org.Omg.PortableServer.POA _poa;

        public ServerTimestampPOATie(ServerTimestampOperations tieObject)
        {
            _tie = tieObject;
        }

        public ServerTimestampPOATie(ServerTimestampOperations tieObject, Org.Omg.PortableServer.POA poa)
        {
            _tie = tieObject;
            _poa = poa;
        }

        /// <summary>
        /// These overrides repeat the base narrowing unchanged and return the typed ServerTimestamp
        /// reference for this servant.
        /// </summary>
        public override ServerTimestamp _This()
        {
            return ServerTimestampHelper.Narrow(_This_Object());
        }

        public override ServerTimestamp _This(Org.Omg.CORBA.ORB orb)
        {
            return ServerTimestampHelper.Narrow(_This_Object(orb));
        }

        public ServerTimestampOperations _delegate
        {
            get { return _tie; }
            set { _tie = value; }
        }

        /// <summary>
        /// Prefers the POA supplied at construction and otherwise uses the inherited default.
        /// </summary>
        public override Org.Omg.PortableServer.POA _Default_POA()
        {
            if (_poa != null)
                return _poa;
            return base._Default_POA();
        }

        public override System.String timestamp
        {
            get { return _tie.timestamp; }
        }

        public override void Remove()
        {
            _tie.Remove();
        }

        public override Org.Omg.CORBA.Any primaryKey
        {
            get { return _tie.primaryKey; }
        }

        public override J2ee.Javax.Ejb.EJBHome EJBHome
        {
            get { return _tie.EJBHome; }
        }

        public override System.Boolean IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
        {
            return _tie.IsIdentical(arg0);
        }

        public override J2ee.Javax.Ejb.Handle handle
        {
            get { return _tie.handle; }
        }
    }
}
