/*
 * Tie servant that satisfies the home skeleton by forwarding every operation to a separate object
 * that implements ServerTimestampHomeOperations, optionally bound to a given POA.
 */
namespace Com.IBM.DW.Geronimo.Corba
{
    using System;

    [System.Serializable]
    public class ServerTimestampHomePOATie : ServerTimestampHomePOA
    {
        /// <summary>
        /// This is the forwarding target and can be swapped through _delegate; while it is null,
        /// every forwarded call throws NullReferenceException.
        /// </summary>
        private ServerTimestampHomeOperations _tie;
        /// <summary>
        /// Stays null when the one-argument constructor is used, which makes _Default_POA fall back
        /// to the base default.
        /// </summary>
        private Org.Omg.PortableServer.POA _poa;

        public ServerTimestampHomePOATie(ServerTimestampHomeOperations tieObject)
        {
            _tie = tieObject;
        }

        public ServerTimestampHomePOATie(ServerTimestampHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
        {
            _tie = tieObject;
            _poa = poa;
        }

        public override ServerTimestampHome _This()
        {
            return ServerTimestampHomeHelper.Narrow(_This_Object());
        }

        public override ServerTimestampHome _This(Org.Omg.CORBA.ORB orb)
        {
            return ServerTimestampHomeHelper.Narrow(_This_Object(orb));
        }

        public ServerTimestampHomeOperations _delegate
        {
            get { return _tie; }
            set { _tie = value; }
        }

        /// <summary>
        /// Returns the POA given at construction when there is one; otherwise it defers to the
        /// Servant default.
        /// </summary>
        public override Org.Omg.PortableServer.POA _Default_POA()
        {
            if (_poa != null)
                return _poa;
            return base._Default_POA();
        }

        public override ServerTimestamp Create()
        {
            return _tie.Create();
        }

        public override void Remove(Org.Omg.CORBA.Any arg0)
        {
            _tie.Remove(arg0);
        }

        public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
        {
            get { return _tie.EJBMetaData; }
        }

        public override void Remove(J2ee.Javax.Ejb.Handle arg0)
        {
            _tie.Remove(arg0);
        }

        public override J2ee.Javax.Ejb.HomeHandle homeHandle
        {
            get { return _tie.homeHandle; }
        }
    }
}
