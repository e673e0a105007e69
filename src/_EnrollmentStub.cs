/// <summary>
/// Client-side CORBA stub that carries the EJB remote-object operations (remove, primaryKey,
/// EJBHome, IsIdentical, handle) either across the ORB or directly to a co-located servant. Every
/// operation and getter runs one retry loop. When _Is_Local is false it opens a two-way request
/// with _Request, marshals any argument, sends it with _Invoke and unmarshals the reply. When it is
/// true it fetches the servant with _Servant_PreInvoke, calls it in place and releases it with
/// _Servant_PostInvoke. A reply exception whose repository id is declared for that operation is
/// rethrown as its typed exception, and any other id becomes CORBA UNKNOWN. The static _ids_list
/// and _opsType are shared by all instances.
/// </summary>
[System.Serializable]
public class _EnrollmentStub : Org.Omg.CORBA.Portable.ObjectImpl, Enrollment, EnrollmentOperations, J2ee.Javax.Ejb.EJBObject, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
    /// <summary>
    /// Repository ids reported by _Ids, the Enrollment id first and the EJBObject id second, held
    /// once for all instances.
    /// </summary>
    private static string[] _ids_list =
    {
        "RMI:Enrollment:0000000000000000",
        "RMI:javax.ejb.EJBObject:0000000000000000"
    }
    ;

    public override string[] _Ids()
    {
        return _ids_list;
    }

    public void Remove()
    {
        // Each pass re-evaluates _Is_Local, so the path can differ between passes; only a return,
        // a break or a thrown exception ends the loop.
        while (true) {
            if (!_Is_Local()) {
                Org.Omg.CORBA.Portable.OutputStream _output;
                Org.Omg.CORBA.Portable.InputStream _input = null;
                try {
                    // The true flag makes this a two-way call, so _Invoke blocks for the reply;
                    // remove has no arguments, so nothing is written in between.
                    _output = _Request("remove",true);
                    _input = _Invoke(_output);
                    return;
                } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                    // RemarshalException signals that the ORB wants the request sent again, for
                    // example after a location forward, so the loop builds a fresh request.
                    continue;
                } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                    string _id = _ex.GetId();
                    // RemoveException is the only declared user exception here: a matching id is
                    // unmarshalled from the reply stream and thrown, while any other id, say X,
                    // becomes UNKNOWN with the message "Unexpected User Exception: X".
                    if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
                        throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                }
                finally {
                    // Runs on every exit from the try, including when _Request or _Invoke threw
                    // and _input is still null.
                    _ReleaseReply(_input);
                }
            } else {
                // _opsType names the operations interface the servant must support; a null result
                // means no usable local servant, and the loop restarts to re-check _Is_Local.
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove",_opsType);
                if(_so == null) continue;
                try {
                    J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
                    _self.Remove();
                }
                finally {
                    // In finally so that each successful pre-invoke is matched by one post-invoke,
                    // even when the servant's Remove throws.
                    _Servant_PostInvoke(_so);
                }
                // The local call returns nothing, so the loop is left with break rather than
                // return.
                break;
            }
        }
    }

    public Org.Omg.CORBA.Any primaryKey
    {
        get
        {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.OutputStream _output;
                    Org.Omg.CORBA.Portable.InputStream _input = null;
                    try {
                        // _get_primaryKey is the wire name of the primaryKey attribute accessor;
                        // the key comes back as a CORBA Any unmarshalled by ObjectHelper.
                        _output = _Request("_get_primaryKey",true);
                        _input = _Invoke(_output);
                        Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_input);
                        return _result;
                    } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                        continue;
                    } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                        // The getters declare no user exceptions, so every application exception
                        // id here is wrapped in UNKNOWN.
                        string _id = _ex.GetId();
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                    }
                    finally {
                        _ReleaseReply(_input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_primaryKey",_opsType);
                    if(_so == null) continue;
                    try {
                        J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
                        return _self.primaryKey;
                    }
                    finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }
    }

    public J2ee.Javax.Ejb.EJBHome EJBHome
    {
        get
        {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.OutputStream _output;
                    Org.Omg.CORBA.Portable.InputStream _input = null;
                    try {
                        _output = _Request("_get_EJBHome",true);
                        _input = _Invoke(_output);
                        // The home reference is rebuilt from the reply by EJBHomeHelper.
                        J2ee.Javax.Ejb.EJBHome _result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_input);
                        return _result;
                    } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                        continue;
                    } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                        string _id = _ex.GetId();
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                    }
                    finally {
                        _ReleaseReply(_input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBHome",_opsType);
                    if(_so == null) continue;
                    try {
                        J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
                        return _self.EJBHome;
                    }
                    finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }
    }

    public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
    {
        while (true) {
            if (!_Is_Local()) {
                Org.Omg.CORBA.Portable.OutputStream _output;
                Org.Omg.CORBA.Portable.InputStream _input = null;
                try {
                    _output = _Request("isIdentical",true);
                    // The argument has to be written after _Request creates the stream and before
                    // _Invoke sends it; the reply holds a single boolean.
                    J2ee.Javax.Ejb.EJBObjectHelper.Write(_output,arg0);
                    _input = _Invoke(_output);
                    bool _result = _input.Read_Boolean();
                    return _result;
                } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                    continue;
                } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                    string _id = _ex.GetId();
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                }
                finally {
                    _ReleaseReply(_input);
                }
            } else {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("isIdentical",_opsType);
                if(_so == null) continue;
                try {
                    J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
                    return _self.IsIdentical(arg0);
                }
                finally {
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public J2ee.Javax.Ejb.Handle handle
    {
        get
        {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.OutputStream _output;
                    Org.Omg.CORBA.Portable.InputStream _input = null;
                    try {
                        _output = _Request("_get_handle",true);
                        _input = _Invoke(_output);
                        // The handle is unmarshalled with HandleHelper; the retry and release
                        // steps around it match those of the other getters.
                        J2ee.Javax.Ejb.Handle _result = J2ee.Javax.Ejb.HandleHelper.Read(_input);
                        return _result;
                    } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                        continue;
                    } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                        string _id = _ex.GetId();
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                    }
                    finally {
                        _ReleaseReply(_input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_handle",_opsType);
                    if(_so == null) continue;
                    try {
                        J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
                        return _self.handle;
                    }
                    finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }
    }

    // Type-specific CORBA::Object operations
    private static System.Type _opsType = typeof(EnrollmentOperations);
}
