/*
 * Client-side proxy for AccountHome. Each operation either sends a named CORBA request or, when
 * the target lives in this process, calls the servant directly. Every method runs in a loop, so a
 * RemarshalException or a servant that cannot be obtained locally restarts the attempt from the
 * _Is_Local check. Arguments are written in declared order, and results are read back through the
 * Account, Enumeration, EJBMetaData and HomeHandle helpers. A declared user exception from the
 * server is rebuilt as its typed exception; any other becomes UNKNOWN carrying its id.
 */
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using System;

[Serializable]
public class _AccountHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, AccountHome, AccountHomeOperations, J2ee.Javax.Ejb.EJBHome, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
    /// <summary>
    /// These are the repository ids this stub answers to: the first equals AccountHomeHelper's id,
    /// and the second is the EJBHome base interface.
    /// </summary>
    private static string[] _ids_list = new string[] { "RMI:AccountHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000" };
    /// <summary>
    /// Handed to _Servant_PreInvoke as the type the local servant is expected to implement.
    /// </summary>
    private static System.Type _opsType = typeof(AccountHomeOperations);

    /// <summary>
    /// Returns the shared static array itself, not a copy.
    /// </summary>
    public override string[] _Ids()
    {
        return _ids_list;
    }

    public Account Create(string arg0, float arg1)
    {
        // The loop lets a re-marshal request or an unavailable local servant start the call over,
        // re-checking locality on each pass.
        while (true)
        {
            if (!(_Is_Local()))
            {
                InputStream _in = null;
                try
                {
                    // Opens a "create" request; true asks for a reply because a result must come
                    // back.
                    OutputStream _out = _Request("create", true);
                    // Arguments go out in the order the server reads them: the string as a
                    // wide-string value, then the float. For example, Create("A1", 25.0f) writes
                    // "A1" followed by 25.0.
                    Org.Omg.CORBA.WStringValueHelper.Write(_out, arg0);
                    _out.Write_Float(arg1);
                    _in = _Invoke(_out);
                    // The reply holds an object reference, read through AccountHelper, which asks
                    // the stream for an _AccountStub.
                    Account _result = AccountHelper.Read(_in);
                    return _result;
                }
                catch (Org.Omg.CORBA.Portable.RemarshalException _rx)
                {
                    // The ORB asked for the request to be sent again, so the loop builds a fresh
                    // one.
                    continue;
                }
                catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
                {
                    // The server raised a user exception. If its repository id matches CreateEx,
                    // the exception is read from its own stream and thrown as that type; any other
                    // id is wrapped in UNKNOWN.
                    string _id = _ax.GetId();
                    if (_id.Equals(J2ee.Javax.Ejb.CreateExHelper.Id()))
                        throw J2ee.Javax.Ejb.CreateExHelper.Read(_ax.GetInputStream()); throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                }
                finally
                {
                    // This runs on every exit, including retries. _in is still null if _Invoke did
                    // not return a reply.
                    _ReleaseReply(_in);
                }
            }
            else
            {
                // Local path: asks the ORB for the servant. A null result restarts the loop
                // instead of making the call.
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create", _opsType);
                if (_so == null)
                    continue;
                AccountHomeOperations _self = (AccountHomeOperations)_so.servant;
                try
                {
                    Account _result = _self.Create(arg0, arg1);
                    return _result;
                }
                finally
                {
                    // Pairs with _Servant_PreInvoke and runs even if the servant throws.
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public Account FindByPrimaryKey(string arg0)
    {
        while (true)
        {
            if (!(_Is_Local()))
            {
                InputStream _in = null;
                try
                {
                    OutputStream _out = _Request("findByPrimaryKey", true);
                    // The primary key is sent as a wide-string value, and the reply is read as an
                    // Account reference.
                    Org.Omg.CORBA.WStringValueHelper.Write(_out, arg0);
                    _in = _Invoke(_out);
                    Account _result = AccountHelper.Read(_in);
                    return _result;
                }
                catch (Org.Omg.CORBA.Portable.RemarshalException _rx)
                {
                    continue;
                }
                catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
                {
                    string _id = _ax.GetId();
                    // FinderEx is the only user exception recognised here; any other id becomes
                    // UNKNOWN.
                    if (_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
                        throw J2ee.Javax.Ejb.FinderExHelper.Read(_ax.GetInputStream()); throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                }
                finally
                {
                    _ReleaseReply(_in);
                }
            }
            else
            {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findByPrimaryKey", _opsType);
                if (_so == null)
                    continue;
                AccountHomeOperations _self = (AccountHomeOperations)_so.servant;
                try
                {
                    Account _result = _self.FindByPrimaryKey(arg0);
                    return _result;
                }
                finally
                {
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public J2ee.Java.Util.Enumeration FindAllAccounts()
    {
        while (true)
        {
            if (!(_Is_Local()))
            {
                InputStream _in = null;
                try
                {
                    // This request has no arguments, and the reply is read by the Enumeration
                    // helper.
                    OutputStream _out = _Request("findAllAccounts", true);
                    _in = _Invoke(_out);
                    J2ee.Java.Util.Enumeration _result = J2ee.Java.Util.EnumerationHelper.Read(_in);
                    return _result;
                }
                catch (Org.Omg.CORBA.Portable.RemarshalException _rx)
                {
                    continue;
                }
                catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
                {
                    string _id = _ax.GetId();
                    if (_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
                        throw J2ee.Javax.Ejb.FinderExHelper.Read(_ax.GetInputStream()); throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                }
                finally
                {
                    _ReleaseReply(_in);
                }
            }
            else
            {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findAllAccounts", _opsType);
                if (_so == null)
                    continue;
                AccountHomeOperations _self = (AccountHomeOperations)_so.servant;
                try
                {
                    J2ee.Java.Util.Enumeration _result = _self.FindAllAccounts();
                    return _result;
                }
                finally
                {
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public void Remove(Org.Omg.CORBA.Any arg0)
    {
        while (true)
        {
            if (!(_Is_Local()))
            {
                InputStream _in = null;
                try
                {
                    // The two Remove overloads are told apart by operation name, which carries the
                    // parameter type: this one sends an Any, the other a Handle.
                    OutputStream _out = _Request("remove__java_lang_Object", true);
                    // The Any argument is written through the Object helper.
                    J2ee.Java.Lang.ObjectHelper.Write(_out, arg0);
                    _in = _Invoke(_out);
                    return;
                }
                catch (Org.Omg.CORBA.Portable.RemarshalException _rx)
                {
                    continue;
                }
                catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
                {
                    string _id = _ax.GetId();
                    if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
                        throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ax.GetInputStream()); throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                }
                finally
                {
                    _ReleaseReply(_in);
                }
            }
            else
            {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object", _opsType);
                if (_so == null)
                    continue;
                // The servant is cast to the EJB home interface, which declares Remove, rather
                // than to AccountHomeOperations.
                J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
                try
                {
                    _self.Remove(arg0);
                    return;
                }
                finally
                {
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
    {
        get
        {
            while (true)
            {
                if (!(_Is_Local()))
                {
                    InputStream _in = null;
                    try
                    {
                        // Reading an attribute sends the attribute name with a "_get_" prefix as
                        // the operation, with no arguments.
                        OutputStream _out = _Request("_get_EJBMetaData", true);
                        _in = _Invoke(_out);
                        J2ee.Javax.Ejb.EJBMetaData _result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_in);
                        return _result;
                    }
                    catch (Org.Omg.CORBA.Portable.RemarshalException _rx)
                    {
                        continue;
                    }
                    catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
                    {
                        string _id = _ax.GetId();
                        // No user exception is declared for this read, so every one becomes
                        // UNKNOWN with its id.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                    }
                    finally
                    {
                        _ReleaseReply(_in);
                    }
                }
                else
                {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData", _opsType);
                    if (_so == null)
                        continue;
                    J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
                    try
                    {
                        J2ee.Javax.Ejb.EJBMetaData _result = _self.EJBMetaData;
                        return _result;
                    }
                    finally
                    {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }
    }

    public void Remove(J2ee.Javax.Ejb.Handle arg0)
    {
        while (true)
        {
            if (!(_Is_Local()))
            {
                InputStream _in = null;
                try
                {
                    // The Handle is written through its helper. A RemoveEx reply is rethrown as
                    // that type, and anything else as UNKNOWN.
                    OutputStream _out = _Request("remove__javax_ejb_Handle", true);
                    J2ee.Javax.Ejb.HandleHelper.Write(_out, arg0);
                    _in = _Invoke(_out);
                    return;
                }
                catch (Org.Omg.CORBA.Portable.RemarshalException _rx)
                {
                    continue;
                }
                catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
                {
                    string _id = _ax.GetId();
                    if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
                        throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ax.GetInputStream()); throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                }
                finally
                {
                    _ReleaseReply(_in);
                }
            }
            else
            {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle", _opsType);
                if (_so == null)
                    continue;
                J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
                try
                {
                    _self.Remove(arg0);
                    return;
                }
                finally
                {
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public J2ee.Javax.Ejb.HomeHandle homeHandle
    {
        get
        {
            while (true)
            {
                if (!(_Is_Local()))
                {
                    InputStream _in = null;
                    try
                    {
                        // Same shape as EJBMetaData: a bare "_get_" request whose result is read
                        // by the HomeHandle helper.
                        OutputStream _out = _Request("_get_homeHandle", true);
                        _in = _Invoke(_out);
                        J2ee.Javax.Ejb.HomeHandle _result = J2ee.Javax.Ejb.HomeHandleHelper.Read(_in);
                        return _result;
                    }
                    catch (Org.Omg.CORBA.Portable.RemarshalException _rx)
                    {
                        continue;
                    }
                    catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
                    {
                        string _id = _ax.GetId();
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                    }
                    finally
                    {
                        _ReleaseReply(_in);
                    }
                }
                else
                {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle", _opsType);
                    if (_so == null)
                        continue;
                    J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
                    try
                    {
                        J2ee.Javax.Ejb.HomeHandle _result = _self.homeHandle;
                        return _result;
                    }
                    finally
                    {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }
    }
}
