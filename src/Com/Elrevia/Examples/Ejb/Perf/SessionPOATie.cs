/*
 * Lets any SessionOperations implementation act as a Session servant without deriving from
 * Servant: each abstract member of SessionPOA, including every overload of Create, Remove, Read
 * and Write, forwards to the matching member of _tie with its arguments unchanged. A POA passed to
 * the constructor replaces the one _Default_POA would otherwise give.
 */
namespace Com.Elrevia.Examples.Ejb.Perf
{
    using Org.Omg.CORBA;
    using Org.Omg.PortableServer;
    
    
    [System.Serializable]
    public class SessionPOATie : Com.Elrevia.Examples.Ejb.Perf.SessionPOA
    {
        /// <summary>
        /// Receives every forwarded call; the constructors and _delegate are the only places that
        /// set it, so a null value fails on the first call.
        /// </summary>
        private Com.Elrevia.Examples.Ejb.Perf.SessionOperations _tie;
        /// <summary>
        /// Stays null unless the two-argument constructor is used.
        /// </summary>
        private Org.Omg.PortableServer.POA _poa;
        
        public SessionPOATie(Com.Elrevia.Examples.Ejb.Perf.SessionOperations tieObject)
        {
            this._tie = tieObject;
        }
        
        public SessionPOATie(Com.Elrevia.Examples.Ejb.Perf.SessionOperations tieObject, Org.Omg.PortableServer.POA poa)
        {
            this._tie = tieObject;
            this._poa = poa;
        }
        
        public override Com.Elrevia.Examples.Ejb.Perf.Session _This()
        {
            return Com.Elrevia.Examples.Ejb.Perf.SessionHelper.Narrow(this._This_Object());
        }
        
        public override Com.Elrevia.Examples.Ejb.Perf.Session _This(Org.Omg.CORBA.ORB orb)
        {
            return Com.Elrevia.Examples.Ejb.Perf.SessionHelper.Narrow(this._This_Object(orb));
        }
        
        /// <summary>
        /// Swapping the target redirects all later calls to the new implementation.
        /// </summary>
        public Com.Elrevia.Examples.Ejb.Perf.SessionOperations _delegate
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
        /// Falls back to the base class's default POA when none was supplied.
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
        /// Exceptions such as CreateEx propagate unchanged, so the skeleton can still report them
        /// as exception replies.
        /// </summary>
        public override void Create(int arg0, int arg1)
        {
            this._tie.Create(arg0, arg1);
        }
        
        public override void Remove(int arg0, int arg1)
        {
            this._tie.Remove(arg0, arg1);
        }
        
        /// <summary>
        /// Each overload maps to the overload with the same parameter count on _tie, so the one-
        /// and two-argument reads stay distinct.
        /// </summary>
        public override void Read(int arg0)
        {
            this._tie.Read(arg0);
        }
        
        public override void Read(int arg0, int arg1)
        {
            this._tie.Read(arg0, arg1);
        }
        
        public override void Write(int arg0)
        {
            this._tie.Write(arg0);
        }
        
        public override void Write(int arg0, int arg1)
        {
            this._tie.Write(arg0, arg1);
        }
        
        /// <summary>
        /// The no-argument Remove forwards separately from the two-argument one above.
        /// </summary>
        public override void Remove()
        {
                    this._tie.Remove();
        }
        
        public override Org.Omg.CORBA.Any primaryKey
        {
            get
            {
                return this._tie.primaryKey;
            }
        }
        
        public override J2ee.Javax.Ejb.EJBHome EJBHome
        {
            get
            {
                return this._tie.EJBHome;
            }
        }
        
        /// <summary>
        /// The comparison is entirely up to _tie; its boolean is returned as is.
        /// </summary>
        public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
        {
            return this._tie.IsIdentical(arg0);
        }
        
        public override J2ee.Javax.Ejb.Handle handle
        {
            get
            {
                return this._tie.handle;
            }
        }
    }
}
