/// <summary>
/// Client-side CORBA stub for a home object that creates and looks up Student references and also
/// carries the standard EJB home operations (two Remove overloads, EJBMetaData, homeHandle). Every
/// operation and getter repeats one loop. On the remote path it starts a two-way request named
/// after the operation, writes the arguments in parameter order, sends it with _Invoke and
/// unmarshals the reply with the matching helper, rebuilding the request on RemarshalException. On
/// the local path it takes the servant from _Servant_PreInvoke, calls it directly and returns it
/// through _Servant_PostInvoke. Each operation recognises at most one declared EJB exception by
/// repository id and turns any other application exception into CORBA UNKNOWN.
/// </summary>
[System.Serializable]
public class _StudentHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, StudentHome, StudentHomeOperations, J2ee.Javax.Ejb.EJBHome, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
    /// <summary>
    /// Repository ids returned by _Ids, first StudentHome and then EJBHome, shared across
    /// instances.
    /// </summary>
    private static string[] _ids_list =
    {
        "RMI:StudentHome:0000000000000000",
        "RMI:javax.ejb.EJBHome:0000000000000000"
    }
    ;

    /// <summary>
    /// Returns the shared static list; the ORB consults it to decide which interfaces this
    /// reference satisfies.
    /// </summary>
    public override string[] _Ids()
    {
        return _ids_list;
    }

    public Student Create(string arg0, Dormitory arg1)
    {
        // The loop repeats only after a RemarshalException or a null servant, and _Is_Local is
        // re-read at the start of each pass, so one call can move between the remote and local
        // paths.
        while (true) {
            if (!_Is_Local()) {
                Org.Omg.CORBA.Portable.OutputStream _output;
                Org.Omg.CORBA.Portable.InputStream _input = null;
                try {
                    // This is a two-way request for create; the returned output stream receives
                    // the arguments before it is sent.
                    _output = _Request("create",true);
                    // arg0 is written first as a boxed wide string and arg1 second through
                    // DormitoryHelper; the server unmarshals them in that same order, so swapping
                    // these lines would corrupt the request.
                    Org.Omg.CORBA.WStringValueHelper.Write(_output,arg0);
                    DormitoryHelper.Write(_output,arg1);
                    _input = _Invoke(_output);
                    // The reply carries the created object, unmarshalled as a Student reference by
                    // StudentHelper.
                    Student _result = StudentHelper.Read(_input);
                    return _result;
                } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                    // The ORB requested a resend, for example after a location forward; the
                    // arguments are marshalled again into a fresh request.
                    continue;
                } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                    string _id = _ex.GetId();
                    // create declares CreateException: a matching id is read from the reply stream
                    // and thrown as that type, while any other id, say X, becomes UNKNOWN with the
                    // message "Unexpected User Exception: X".
                    if (_id.Equals(J2ee.Javax.Ejb.CreateExHelper.Id()))
                        throw J2ee.Javax.Ejb.CreateExHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                }
                finally {
                    // Runs on every exit, including after a failed _Request or _Invoke, when
                    // _input is still null.
                    _ReleaseReply(_input);
                }
            } else {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create",_opsType);
                // Null means no local servant of _opsType is available, so the loop restarts and
                // checks _Is_Local again.
                if(_so == null) continue;
                try {
                    // The create and find methods need StudentHomeOperations, which is the type
                    // _opsType asks the ORB for.
                    StudentHomeOperations _self = (StudentHomeOperations)_so.servant;
                    return _self.Create(arg0,arg1);
                }
                finally {
                    // Kept in finally so that each successful pre-invoke is paired with one
                    // post-invoke, even if Create throws.
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public Student FindByPrimaryKey(string arg0)
    {
        while (true) {
            if (!_Is_Local()) {
                Org.Omg.CORBA.Portable.OutputStream _output;
                Org.Omg.CORBA.Portable.InputStream _input = null;
                try {
                    _output = _Request("findByPrimaryKey",true);
                    // The single key argument is written as a boxed wide string, the same encoding
                    // used for Create's first argument.
                    Org.Omg.CORBA.WStringValueHelper.Write(_output,arg0);
                    _input = _Invoke(_output);
                    Student _result = StudentHelper.Read(_input);
                    return _result;
                } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                    continue;
                } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                    string _id = _ex.GetId();
                    // Every finder method recognises FinderException by id; other application
                    // exceptions become UNKNOWN.
                    if (_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
                        throw J2ee.Javax.Ejb.FinderExHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                }
                finally {
                    _ReleaseReply(_input);
                }
            } else {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findByPrimaryKey",_opsType);
                if(_so == null) continue;
                try {
                    StudentHomeOperations _self = (StudentHomeOperations)_so.servant;
                    // On the local path the key string is passed through as is, with no
                    // marshalling.
                    return _self.FindByPrimaryKey(arg0);
                }
                finally {
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public J2ee.Java.Util.Collection FindAll()
    {
        while (true) {
            if (!_Is_Local()) {
                Org.Omg.CORBA.Portable.OutputStream _output;
                Org.Omg.CORBA.Portable.InputStream _input = null;
                try {
                    // findAll sends no arguments; the reply is a collection unmarshalled by
                    // CollectionHelper.
                    _output = _Request("findAll",true);
                    _input = _Invoke(_output);
                    J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_input);
                    return _result;
                } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                    continue;
                } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                    string _id = _ex.GetId();
                    if (_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
                        throw J2ee.Javax.Ejb.FinderExHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                }
                finally {
                    _ReleaseReply(_input);
                }
            } else {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findAll",_opsType);
                if(_so == null) continue;
                try {
                    StudentHomeOperations _self = (StudentHomeOperations)_so.servant;
                    return _self.FindAll();
                }
                finally {
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public J2ee.Java.Util.Collection FindByDormitory(Dormitory arg0)
    {
        while (true) {
            if (!_Is_Local()) {
                Org.Omg.CORBA.Portable.OutputStream _output;
                Org.Omg.CORBA.Portable.InputStream _input = null;
                try {
                    _output = _Request("findByDormitory",true);
                    // The Dormitory reference is marshalled by DormitoryHelper between _Request
                    // and _Invoke.
                    DormitoryHelper.Write(_output,arg0);
                    _input = _Invoke(_output);
                    // As with findAll, the matches come back as a collection read by
                    // CollectionHelper.
                    J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_input);
                    return _result;
                } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                    continue;
                } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                    string _id = _ex.GetId();
                    if (_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
                        throw J2ee.Javax.Ejb.FinderExHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                }
                finally {
                    _ReleaseReply(_input);
                }
            } else {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findByDormitory",_opsType);
                if(_so == null) continue;
                try {
                    StudentHomeOperations _self = (StudentHomeOperations)_so.servant;
                    // The local finder calls pass the argument object directly to the servant.
                    return _self.FindByDormitory(arg0);
                }
                finally {
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public J2ee.Java.Util.Collection FindByCourse(Course arg0)
    {
        while (true) {
            if (!_Is_Local()) {
                Org.Omg.CORBA.Portable.OutputStream _output;
                Org.Omg.CORBA.Portable.InputStream _input = null;
                try {
                    _output = _Request("findByCourse",true);
                    // The Course argument goes through CourseHelper; the result is again a
                    // collection.
                    CourseHelper.Write(_output,arg0);
                    _input = _Invoke(_output);
                    J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_input);
                    return _result;
                } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                    continue;
                } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                    string _id = _ex.GetId();
                    if (_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
                        throw J2ee.Javax.Ejb.FinderExHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                }
                finally {
                    _ReleaseReply(_input);
                }
            } else {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findByCourse",_opsType);
                if(_so == null) continue;
                try {
                    StudentHomeOperations _self = (StudentHomeOperations)_so.servant;
                    return _self.FindByCourse(arg0);
                }
                finally {
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public void Remove(Org.Omg.CORBA.Any arg0)
    {
        while (true) {
            if (!_Is_Local()) {
                Org.Omg.CORBA.Portable.OutputStream _output;
                Org.Omg.CORBA.Portable.InputStream _input = null;
                try {
                    // Because there are two Remove overloads, the operation name carries the
                    // parameter type (java.lang.Object here, javax.ejb.Handle below), and it must
                    // match the name the server dispatches on.
                    _output = _Request("remove__java_lang_Object",true);
                    // The key, held as a CORBA Any, is written by ObjectHelper, the same helper
                    // that reads primary keys elsewhere in this program.
                    J2ee.Java.Lang.ObjectHelper.Write(_output,arg0);
                    _input = _Invoke(_output);
                    // There is no result to read; reaching here means the two-way call completed
                    // without an exception.
                    return;
                } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                    continue;
                } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                    string _id = _ex.GetId();
                    // Both Remove overloads recognise only RemoveException; any other id becomes
                    // UNKNOWN.
                    if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
                        throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                }
                finally {
                    _ReleaseReply(_input);
                }
            } else {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object",_opsType);
                if(_so == null) continue;
                try {
                    // The inherited home operations cast the servant to EJBHomeOperations, while
                    // the create and find methods cast it to StudentHomeOperations.
                    J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
                    _self.Remove(arg0);
                }
                finally {
                    _Servant_PostInvoke(_so);
                }
                // The local call has nothing to return, so break ends the loop.
                break;
            }
        }
    }

    public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
    {
        get
        {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.OutputStream _output;
                    Org.Omg.CORBA.Portable.InputStream _input = null;
                    try {
                        // _get_EJBMetaData reads the metadata attribute; EJBMetaDataHelper
                        // unmarshals the reply.
                        _output = _Request("_get_EJBMetaData",true);
                        _input = _Invoke(_output);
                        J2ee.Javax.Ejb.EJBMetaData _result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_input);
                        return _result;
                    } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                        continue;
                    } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                        // This getter has no declared user exceptions, so any id is wrapped in
                        // UNKNOWN.
                        string _id = _ex.GetId();
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                    }
                    finally {
                        // Returns the reply stream to the ORB whether the getter returned or
                        // threw.
                        _ReleaseReply(_input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData",_opsType);
                    if(_so == null) continue;
                    try {
                        J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
                        return _self.EJBMetaData;
                    }
                    finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }
    }

    public void Remove(J2ee.Javax.Ejb.Handle arg0)
    {
        while (true) {
            if (!_Is_Local()) {
                Org.Omg.CORBA.Portable.OutputStream _output;
                Org.Omg.CORBA.Portable.InputStream _input = null;
                try {
                    // This is the overload name for removal by handle; the handle is marshalled by
                    // HandleHelper before _Invoke.
                    _output = _Request("remove__javax_ejb_Handle",true);
                    J2ee.Javax.Ejb.HandleHelper.Write(_output,arg0);
                    _input = _Invoke(_output);
                    return;
                } catch(Org.Omg.CORBA.Portable.RemarshalException _) {
                    continue;
                } catch(Org.Omg.CORBA.Portable.ApplicationException _ex) {
                    string _id = _ex.GetId();
                    if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
                        throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
                }
                finally {
                    _ReleaseReply(_input);
                }
            } else {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle",_opsType);
                if(_so == null) continue;
                try {
                    J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
                    // The local overload is picked by C# overload resolution on the Handle
                    // parameter; the mangled name is passed only to _Servant_PreInvoke.
                    _self.Remove(arg0);
                }
                finally {
                    _Servant_PostInvoke(_so);
                }
                // Leaves the loop once the local Remove has returned.
                break;
            }
        }
    }

    public J2ee.Javax.Ejb.HomeHandle homeHandle
    {
        get
        {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.OutputStream _output;
                    Org.Omg.CORBA.Portable.InputStream _input = null;
                    try {
                        // Reads the homeHandle attribute; HomeHandleHelper rebuilds the handle
                        // from the reply.
                        _output = _Request("_get_homeHandle",true);
                        _input = _Invoke(_output);
                        J2ee.Javax.Ejb.HomeHandle _result = J2ee.Javax.Ejb.HomeHandleHelper.Read(_input);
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
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle",_opsType);
                    if(_so == null) continue;
                    try {
                        J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
                        return _self.homeHandle;
                    }
                    finally {
                        // Paired with the pre-invoke above, even if the servant's getter throws.
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }
    }

    // Type-specific CORBA::Object operations
    private static System.Type _opsType = typeof(StudentHomeOperations);
}
