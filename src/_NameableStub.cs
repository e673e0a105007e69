/// <summary>
/// Client-side CORBA stub for an EJB remote object that adds a read-only name attribute to the
/// standard operations (remove, primaryKey, EJBHome, IsIdentical, handle). Each operation and
/// getter loops until one path finishes. Remote calls go through _Request, argument marshalling,
/// _Invoke and reply unmarshalling, and restart on RemarshalException. Local calls borrow the
/// servant through _Servant_PreInvoke, call it directly and hand it back through
/// _Servant_PostInvoke. Declared EJB exceptions are read back from the reply and rethrown, while
/// other application exceptions become CORBA UNKNOWN. All instances share the static _ids_list and
/// _opsType.
/// </summary>
[System.Serializable]
public class _NameableStub : Org.Omg.CORBA.Portable.ObjectImpl, Nameable, NameableOperations, J2ee.Javax.Ejb.EJBObject, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
    /// <summary>
    /// Repository ids answered by _Ids: the Nameable id and then the EJBObject id.
    /// </summary>
    private static string[] _ids_list =
    {
        "RMI:Nameable:0000000000000000",
        "RMI:javax.ejb.EJBObject:0000000000000000"
    }
    ;

    /// <summary>
    /// Used by the ORB for type checks such as narrowing; it hands out the shared static array.
    /// </summary>
    public override string[] _Ids()
    {
        return _ids_list;
    }

    public string name
    {
        get
        {
            // The loop only repeats on RemarshalException or a null servant; _Is_Local is checked
            // afresh at the top of every pass.
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.OutputStream _output;
                    Org.Omg.CORBA.Portable.InputStream _input = null;
                    try {
                        // _get_name is the wire operation for reading the name attribute; no
                        // argument is marshalled before _Invoke.
                        _output = _Request("_get_name",true);
                        _input = _Invoke(_output);
                        // The string arrives as a boxed wide-string value, the mapping used for a
                        // Java String, and is unmarshalled by WStringValueHelper.
                        string _result = Org.Omg.CORBA.WStringValueHelper.Read(_input);
                        return _result;
                    } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                        // The ORB asked for the request to be resent, so the loop starts over and
                        // builds a new one.
                        continue;
                    } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                        string _id = _ex.GetId();
                        // No user exception is declared for name, so any reply exception id, say
                        // X, yields UNKNOWN with the message "Unexpected User Exception: X".
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                    }
                    finally {
                        // Hands the reply stream back to the ORB on every exit; _input stays null
                        // when _Request or _Invoke threw.
                        _ReleaseReply(_input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_name",_opsType);
                    // Null means no local servant of type _opsType could be obtained, so the loop
                    // goes back and re-checks _Is_Local.
                    if(_so == null) continue;
                    try {
                        // Unlike the EJBObject members below, this cast uses NameableOperations,
                        // the interface that carries name.
                        NameableOperations _self = (NameableOperations)_so.servant;
                        return _self.name;
                    }
                    finally {
                        // In finally so that the servant is released even when its getter throws.
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }
    }

    public void Remove()
    {
        while (true) {
            if (!_Is_Local()) {
                Org.Omg.CORBA.Portable.OutputStream _output;
                Org.Omg.CORBA.Portable.InputStream _input = null;
                try {
                    _output = _Request("remove",true);
                    _input = _Invoke(_output);
                    // Remove has no result, so a completed two-way invoke is enough to return.
                    return;
                } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                    continue;
                } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                    string _id = _ex.GetId();
                    // RemoveException is the one declared exception for remove; when the id
                    // matches, the exception is unmarshalled from the reply's input stream and
                    // thrown in place of UNKNOWN.
                    if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
                        throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                }
                finally {
                    _ReleaseReply(_input);
                }
            } else {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove",_opsType);
                if(_so == null) continue;
                try {
                    J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
                    _self.Remove();
                }
                finally {
                    _Servant_PostInvoke(_so);
                }
                // The local branch returns no value, so break is what leaves the loop after a
                // successful call.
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
                        _output = _Request("_get_primaryKey",true);
                        _input = _Invoke(_output);
                        // The primary key comes back as a CORBA Any and is unmarshalled by
                        // ObjectHelper.
                        Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_input);
                        return _result;
                    } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                        continue;
                    } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                        string _id = _ex.GetId();
                        // Getters declare no user exceptions, so every application exception here
                        // becomes UNKNOWN.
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
                        // The returned home is rebuilt as an EJBHome reference by EJBHomeHelper.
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
                    // The other EJB object is written into the request between _Request and
                    // _Invoke; the server's answer is one boolean.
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
                    // On the local path arg0 goes straight to the servant, with no marshalling
                    // step.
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
                        // HandleHelper unmarshals the handle; retries and reply release follow the
                        // same steps as in the other getters.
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
    private static System.Type _opsType = typeof(NameableOperations);
}
