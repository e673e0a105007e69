/*
 * Lets any SessionHomeOperations implementation act as a SessionHome servant without deriving from
 * Servant: each abstract member of SessionHomePOA forwards unchanged to the object in _tie. A POA
 * passed to the constructor replaces the one _Default_POA would otherwise return.
 */
namespace Com.Elrevia.Examples.Ejb.Perf
{
    using Org.Omg.CORBA;
    using Org.Omg.PortableServer;
    
    
    [System.Serializable]
    public class SessionHomePOATie : Com.Elrevia.Examples.Ejb.Perf.SessionHomePOA
    {
        /// <summary>
        /// Target of every forwarded call; only set by the constructors or _delegate, so a null
        /// value fails on the first call.
        /// </summary>
        private Com.Elrevia.Examples.Ejb.Perf.SessionHomeOperations _tie;
        private Org.Omg.PortableServer.POA _poa;
        
        public SessionHomePOATie(Com.Elrevia.Examples.Ejb.Perf.SessionHomeOperations tieObject)
        {
            this._tie = tieObject;
        }
        
        public SessionHomePOATie(Com.Elrevia.Examples.Ejb.Perf.SessionHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
        {
            this._tie = tieObject;
            this._poa = poa;
        }
        
        public override Com.Elrevia.Examples.Ejb.Perf.SessionHome _This()
        {
            return Com.Elrevia.Examples.Ejb.Perf.SessionHomeHelper.Narrow(this._This_Object());
        }
        
        public override Com.Elrevia.Examples.Ejb.Perf.SessionHome _This(Org.Omg.CORBA.ORB orb)
        {
            return Com.Elrevia.Examples.Ejb.Perf.SessionHomeHelper.Narrow(this._This_Object(orb));
        }
        
        /// <summary>
        /// Replacing the target sends every later call to the new object.
        /// </summary>
        public Com.Elrevia.Examples.Ejb.Perf.SessionHomeOperations _delegate
        {
            get
            {
                return this._tie;
            }
            set
            {
                this._tie = value;
            }
        }
        
        /// <summary>
        /// With the one-argument constructor _poa stays null and the base class's choice is used.
        /// </summary>
        public override Org.Omg.PortableServer.POA _Default_POA()
        {
            if ((this._poa != null))
            {
                return this._poa;
            }
            else
            {
                return base._Default_POA();
            }
        }
        
        /// <summary>
        /// Exceptions such as CreateEx pass through unchanged, so the skeleton's handler can still
        /// turn them into an exception reply.
        /// </summary>
        public override Com.Elrevia.Examples.Ejb.Perf.Session Create(string arg0)
        {
            return this._tie.Create(arg0);
        }
        
        public override void Remove(Org.Omg.CORBA.Any arg0)
        {
            this._tie.Remove(arg0);
        }
        
        public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
        {
            get
            {
                return this._tie.EJBMetaData;
            }
        }
        
        /// <summary>
        /// Forwards to the Handle overload on _tie; the Any overload above forwards separately.
        /// </summary>
        public override void Remove(J2ee.Javax.Ejb.Handle arg0)
        {
            this._tie.Remove(arg0);
        }
        
        public override J2ee.Javax.Ejb.HomeHandle homeHandle
        {
            get
            {
                return this._tie.homeHandle;
            }
        }
    }
}
