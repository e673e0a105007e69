/*
 * Client-side proxy for one Account, covering its balance attribute and the EJB object operations.
 * Each member becomes a CORBA request, or a direct servant call when the target is in this
 * process. All members share one loop: choose the remote or local path by _Is_Local, retry on
 * RemarshalException or when no local servant is handed out, and release the reply or servant
 * afterwards. Attributes map to "_get_" and "_set_" operations. Only Remove recognises a user
 * exception (RemoveEx); every other member reports any user exception as UNKNOWN.
 */
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using System;

[Serializable]
public class _AccountStub : Org.Omg.CORBA.Portable.ObjectImpl, Account, AccountOperations, J2ee.Javax.Ejb.EJBObject, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
    /// <summary>
    /// The first id equals the one AccountHelper uses; the second is the EJBObject base interface.
    /// </summary>
    private static string[] _ids_list = new string[] { "RMI:Account:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000" };
    /// <summary>
    /// This type is handed to _Servant_PreInvoke for every operation, including those declared on
    /// the EJB base interface.
    /// </summary>
    private static System.Type _opsType = typeof(AccountOperations);

    public override string[] _Ids()
    {
        return _ids_list;
    }

    public float balance
    {
        get
        {
            // The loop restarts after a re-marshal request or a refused local servant, checking
            // locality again on each pass.
            while (true)
            {
                if (!(_Is_Local()))
                {
                    InputStream _in = null;
                    try
                    {
                        // Reading balance sends "_get_balance" with no arguments, and the reply
                        // body is a single float.
                        OutputStream _out = _Request("_get_balance", true);
                        _in = _Invoke(_out);
                        float _result = _in.Read_Float();
                        return _result;
                    }
                    catch (Org.Omg.CORBA.Portable.RemarshalException _rx)
                    {
                        continue;
                    }
                    catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
                    {
                        // The attribute declares no user exceptions, so any that arrives is
                        // reported as UNKNOWN with its id.
                        string _id = _ax.GetId();
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
                    }
                    finally
                    {
                        // This also runs when the loop continues, so each attempt's reply is
                        // released. _in stays null if _Invoke threw.
                        _ReleaseReply(_in);
                    }
                }
                else
                {
                    // In-process path: nothing is marshaled, and the servant is fetched and cast
                    // to AccountOperations.
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_balance", _opsType);
                    if (_so == null)
                        continue;
                    AccountOperations _self = (AccountOperations)_so.servant;
                    try
                    {
                        float _result = _self.balance;
                        return _result;
                    }
                    finally
                    {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }
        // Setting balance sends "_set_balance" with the new value as one float; for example,
        // balance = 100.5f writes 100.5. The reply carries no data.
        set
        {
            while (true)
            {
                if (!(_Is_Local()))
                {
                    InputStream _in = null;
                    try
                    {
                        OutputStream _out = _Request("_set_balance", true);
                        _out.Write_Float(value);
                        _in = _Invoke(_out);
                        // The reply stream is never read, but the finally block still releases it.
                        return;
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
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_balance", _opsType);
                    if (_so == null)
                        continue;
                    AccountOperations _self = (AccountOperations)_so.servant;
                    try
                    {
                        // This is a direct assignment on the local servant. _Servant_PostInvoke
                        // below runs whether or not it throws.
                        _self.balance = value;
                        return;
                    }
                    finally
                    {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }
    }

    public void Remove()
    {
        while (true)
        {
            if (!(_Is_Local()))
            {
                InputStream _in = null;
                try
                {
                    // Sends no arguments. A RemoveEx from the server is rethrown as that type, and
                    // any other user exception as UNKNOWN.
                    OutputStream _out = _Request("remove", true);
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
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove", _opsType);
                if (_so == null)
                    continue;
                // Remove is declared on the EJB object base, so the servant is cast to that
                // interface.
                J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
                try
                {
                    _self.Remove();
                    return;
                }
                finally
                {
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public Org.Omg.CORBA.Any primaryKey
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
                        OutputStream _out = _Request("_get_primaryKey", true);
                        _in = _Invoke(_out);
                        // The key comes back as an Any, read through the Object helper.
                        Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_in);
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
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_primaryKey", _opsType);
                    if (_so == null)
                        continue;
                    J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
                    try
                    {
                        Org.Omg.CORBA.Any _result = _self.primaryKey;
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

    public J2ee.Javax.Ejb.EJBHome EJBHome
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
                        OutputStream _out = _Request("_get_EJBHome", true);
                        _in = _Invoke(_out);
                        // The home is read as a generic EJBHome reference, not as an AccountHome.
                        J2ee.Javax.Ejb.EJBHome _result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_in);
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
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBHome", _opsType);
                    if (_so == null)
                        continue;
                    J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
                    try
                    {
                        J2ee.Javax.Ejb.EJBHome _result = _self.EJBHome;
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

    public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
    {
        while (true)
        {
            if (!(_Is_Local()))
            {
                InputStream _in = null;
                try
                {
                    OutputStream _out = _Request("isIdentical", true);
                    // The other object is written as an EJBObject reference, and the reply is a
                    // single boolean.
                    J2ee.Javax.Ejb.EJBObjectHelper.Write(_out, arg0);
                    _in = _Invoke(_out);
                    bool _result = _in.Read_Boolean();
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
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("isIdentical", _opsType);
                if (_so == null)
                    continue;
                J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
                try
                {
                    bool _result = _self.IsIdentical(arg0);
                    return _result;
                }
                finally
                {
                    _Servant_PostInvoke(_so);
                }
            }
        }
    }

    public J2ee.Javax.Ejb.Handle handle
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
                        OutputStream _out = _Request("_get_handle", true);
                        _in = _Invoke(_out);
                        // Read through the Handle helper, with no arguments sent.
                        J2ee.Javax.Ejb.Handle _result = J2ee.Javax.Ejb.HandleHelper.Read(_in);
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
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_handle", _opsType);
                    if (_so == null)
                        continue;
                    J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
                    try
                    {
                        J2ee.Javax.Ejb.Handle _result = _self.handle;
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
