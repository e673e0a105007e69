/*
 * Acts as the client-side proxy for the buyer home: each operation either marshals a request
 * through the ORB and reads the reply, or, when the target servant lives in the same process,
 * calls that servant directly. Every method repeats one loop: a remote attempt built from
 * _Request, _Invoke and a helper Read, or a local attempt bracketed by _Servant_PreInvoke and
 * _Servant_PostInvoke. A RemarshalException or a null servant makes the loop try again. User
 * exceptions in a reply are matched by repository id and rethrown as typed exceptions, and any
 * other id becomes UNKNOWN. The id list returned by _Ids and the _opsType type are static state
 * shared by every call and every instance.
 */
using System;
using J2ee;

namespace Com.Elrevia.Examples.Ejb.Order {

    [Serializable]
    public class _BuyerHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, BuyerHome {

        /// <summary>
        /// Returns the shared static array itself, so a caller that writes into it changes the ids
        /// seen by every stub instance.
        /// </summary>
        public override System.String[] _Ids() {
            return _ids_list;
        }

        // Type-specific CORBA::Object operations
    
        public Buyer Create() {
            // The loop ends only by return or throw. A continue re-runs the whole decision, so a
            // retry can switch between the remote and local paths if _Is_Local gives a different
            // answer.
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream _input = null;

                    try {
                        // The second argument asks for a reply, because create returns a Buyer
                        // reference that must be read back from the reply stream.
                        Org.Omg.CORBA.Portable.OutputStream _output = _Request("create", true);
                        // _Invoke sends the request and blocks until the reply stream arrives. A
                        // user exception raised by the server comes back as ApplicationException
                        // instead of a stream.
                        _input = _Invoke(_output);
                        Buyer _result = BuyerHelper.Read(_input);
                        return _result;
                    }
                    catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        // RemarshalException means the request must be sent again, for example
                        // after the ORB learns a new target location. The finally block still runs
                        // before the retry.
                        continue;
                    }
                    catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
                        String _id = _ax.GetId();
                        // Only the create exception declared for this operation is unmarshalled
                        // from the reply body and thrown as a typed exception.
                        if (_id.Equals(J2ee.Javax.Ejb.CreateExHelper.Id())) throw J2ee.Javax.Ejb.CreateExHelper.Read(_ax.GetInputStream());
                        // Any other user exception id is outside this operation's contract, so it
                        // is reported as a CORBA UNKNOWN system exception that carries the id.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                    }    
                    finally {
                        // Runs on success, on retry and on exception alike. _input stays null if
                        // _Invoke never returned a stream.
                        _ReleaseReply(_input);
                    }
                }
                else {
                    // Asks the ORB for the collocated servant, checked against BuyerHomeOperations
                    // through the shared _opsType.
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create", _opsType);
                    // A null result means the servant cannot be used directly at this moment, so
                    // the loop tries again, and the next pass may take the remote path.
                    if( _so == null ) continue;
                    BuyerHomeOperations _self = (BuyerHomeOperations) _so.servant;
                    try {
                        return _self.Create();
                    }        
                    finally {
                        // Every non-null _Servant_PreInvoke result is matched here, even when the
                        // servant throws, which closes the ORB's bookkeeping for the local call.
                        _Servant_PostInvoke(_so);
                    }

                }
            }
        }
    
        /// <summary>
        /// Removes an object identified by a value passed as an Any. The wire name carries the Java
        /// parameter type, which tells this overload apart from the Handle overload.
        /// </summary>
        public void Remove(Org.Omg.CORBA.Any arg0) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream _input = null;

                    try {
                        Org.Omg.CORBA.Portable.OutputStream _output = _Request("remove__java_lang_Object", true);
                        // The argument is marshalled with ObjectHelper, and it is the only data in
                        // the request body.
                        J2ee.Java.Lang.ObjectHelper.Write(_output, arg0);
                        _input = _Invoke(_output);
                        // No result is read: the method returns once _Invoke confirms that the
                        // server finished without a user exception.
                        return;
                    }
                    catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    }
                    catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
                        String _id = _ax.GetId();
                        if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id())) throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ax.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                    }    
                    finally {
                        _ReleaseReply(_input);
                    }
                }
                else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object", _opsType);
                    if( _so == null ) continue;
                    // The local servant is cast to the EJB home operations view, through which the
                    // inherited remove and attribute accessors are called.
                    J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
                    try {
                        _self.Remove(arg0);
                        return;
                    }        
                    finally {
                        _Servant_PostInvoke(_so);
                    }

                }
            }
        }
    
        /// <summary>
        /// A read-only attribute, fetched through the _get_ accessor operation on each read rather
        /// than cached in the stub.
        /// </summary>
        public J2ee.Javax.Ejb.EJBMetaData EJBMetaData {
            get {
                while (true) {
                    if (!_Is_Local()) {
                        Org.Omg.CORBA.Portable.InputStream _input = null;

                        try {
                            Org.Omg.CORBA.Portable.OutputStream _output = _Request("_get_EJBMetaData", true);
                            _input = _Invoke(_output);
                            J2ee.Javax.Ejb.EJBMetaData _result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_input);
                            return _result;
                        }
                        catch (Org.Omg.CORBA.Portable.RemarshalException) {
                            continue;
                        }
                        catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
                            String _id = _ax.GetId();
                            // This accessor declares no user exceptions, so any application
                            // exception id is unexpected and becomes UNKNOWN.
                            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                        }    
                        finally {
                            _ReleaseReply(_input);
                        }
                    }
                    else {
                        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData", _opsType);
                        if( _so == null ) continue;
                        J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
                        try {
                            J2ee.Javax.Ejb.EJBMetaData _val = _self.EJBMetaData;
                            return _val;
                        }        
                        finally {
                            _Servant_PostInvoke(_so);
                        }
                    }
                }
            }
        }
    
        public void Remove(J2ee.Javax.Ejb.Handle arg0) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream _input = null;

                    try {
                        // Follows the same pattern as the Any overload, but the argument is a
                        // Handle written with HandleHelper. Both overloads can raise the remove
                        // exception.
                        Org.Omg.CORBA.Portable.OutputStream _output = _Request("remove__javax_ejb_Handle", true);
                        J2ee.Javax.Ejb.HandleHelper.Write(_output, arg0);
                        _input = _Invoke(_output);
                        return;
                    }
                    catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    }
                    catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
                        String _id = _ax.GetId();
                        if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id())) throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ax.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                    }    
                    finally {
                        _ReleaseReply(_input);
                    }
                }
                else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle", _opsType);
                    if( _so == null ) continue;
                    J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
                    try {
                        _self.Remove(arg0);
                        return;
                    }        
                    finally {
                        _Servant_PostInvoke(_so);
                    }

                }
            }
        }
    
        /// <summary>
        /// Like EJBMetaData, each read makes a fresh call, this time returning a handle for the
        /// home itself.
        /// </summary>
        public J2ee.Javax.Ejb.HomeHandle homeHandle {
            get {
                while (true) {
                    if (!_Is_Local()) {
                        Org.Omg.CORBA.Portable.InputStream _input = null;

                        try {
                            Org.Omg.CORBA.Portable.OutputStream _output = _Request("_get_homeHandle", true);
                            _input = _Invoke(_output);
                            J2ee.Javax.Ejb.HomeHandle _result = J2ee.Javax.Ejb.HomeHandleHelper.Read(_input);
                            return _result;
                        }
                        catch (Org.Omg.CORBA.Portable.RemarshalException) {
                            continue;
                        }
                        catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
                            String _id = _ax.GetId();
                            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                        }    
                        finally {
                            _ReleaseReply(_input);
                        }
                    }
                    else {
                        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle", _opsType);
                        if( _so == null ) continue;
                        J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
                        try {
                            J2ee.Javax.Ejb.HomeHandle _val = _self.homeHandle;
                            return _val;
                        }        
                        finally {
                            _Servant_PostInvoke(_so);
                        }
                    }
                }
            }
        }

        // All CORBA stub helper classes contain a private list of repository ids 
        // for all the types and interfaces supported by this CORBA stub.
        private static string[] _ids_list = new string[] {
            "RMI:com.elrevia.examples.ejb.order.BuyerHome:0000000000000000",
            "RMI:javax.ejb.EJBHome:0000000000000000"
        };

        // This is just used internally to determine which
        // type of servant we are calling.
        private static Type _opsType = typeof(BuyerHomeOperations);
    }
}
