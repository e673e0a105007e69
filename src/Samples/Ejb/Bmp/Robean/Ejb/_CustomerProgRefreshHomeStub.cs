/*
 * Client-side proxy for the CustomerProgRefreshHome factory. It looks up CustomerProgRefresh
 * objects by a PKString1 key and carries the EJBHome operations over CORBA. Every member repeats
 * the same loop: when the servant is co-located, it is called directly between _Servant_PreInvoke
 * and _Servant_PostInvoke. Otherwise a request is built, sent with _Invoke and its reply read,
 * then released in a finally block. Retries happen on RemarshalException or when no local servant
 * is handed out.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb {
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.CORBA.Portable;
  using ApplicationException = Org.Omg.CORBA.Portable.ApplicationException;

  // stub for 'CustomerProgRefreshHome' implementation
  [Serializable()]
  public class _CustomerProgRefreshHomeStub : ObjectImpl, CustomerProgRefreshHome, CustomerProgRefreshHomeOperations, J2ee.Javax.Ejb.EJBHome, J2ee.Javax.Ejb.EJBHomeOperations
  {
    /// <summary>
    /// Ids returned by _Ids: the CustomerProgRefreshHome interface, then EJBHome.
    /// </summary>
    private static string[] __ids = {
                                      "RMI:samples.ejb.bmp.robean.ejb.CustomerProgRefreshHome:0000000000000000",
                                      "RMI:javax.ejb.EJBHome:0000000000000000"};

    /// <summary>
    /// Expected servant type given to _Servant_PreInvoke in every local call of this class.
    /// </summary>
    private static Type _opsType = typeof(CustomerProgRefreshHomeOperations);

    public _CustomerProgRefreshHomeStub() {}

    #region CustomerProgRefreshHome Members

    /// <summary>
    /// Sends findByPrimaryKey with the key written by PKString1Helper and reads back a
    /// CustomerProgRefresh reference. The server-side name is the same as in the CustomerHome
    /// proxy; only the argument and result types differ.
    /// </summary>
    public CustomerProgRefresh FindByPrimaryKey(PKString1 arg0) {
    for(;;)
    {

      if (!this._Is_Local())
      {
        InputStream _in = null;
        try
        {
          OutputStream _out = this._Request("findByPrimaryKey", true);

          // Written between _Request and _Invoke; a remarshal retry writes it again into a new
          // stream.
          Ejb.PKString1Helper.Write(_out,arg0);

          _in = this._Invoke(_out);
          Ejb.CustomerProgRefresh _result;
          _result = Ejb.CustomerProgRefreshHelper.Read(_in);
          return _result;
        }
        catch( RemarshalException) {continue;}
        catch(ApplicationException _ex)
        {
          string _id = _ex.GetId();

          // A FinderEx is unmarshalled from the exception's own input stream and thrown; other
          // user exceptions become UNKNOWN.
          if(_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
            throw J2ee.Javax.Ejb.FinderExHelper.Read(_ex.GetInputStream());

          throw new UNKNOWN("Unexpected User Exception: " + _id);
        }
        finally
        {
          this._ReleaseReply(_in);
        }
      }
      else
      {
        ServantObject _so = _Servant_PreInvoke("findByPrimaryKey", _opsType);
        // If no servant is handed out, the next pass re-checks _Is_Local, possibly taking the
        // remote path instead.
        if(_so == null) continue;
        CustomerProgRefreshHomeOperations _self = (CustomerProgRefreshHomeOperations) _so.servant;
        try
        {
          return _self.FindByPrimaryKey(arg0);
        }
        finally
        {
          _Servant_PostInvoke(_so);
        }
      }
    }
  }

    /// <summary>
    /// Remove overload taking an Any. It uses the mangled name remove__java_lang_Object so the
    /// server can tell it from the Handle overload.
    /// </summary>
    public void Remove(Org.Omg.CORBA.Any arg0) {
    for(;;)
    {

      if (!this._Is_Local())
      {
        InputStream _in = null;
        try
        {
          OutputStream _out = this._Request("remove__java_lang_Object", true);

          J2ee.Java.Lang.ObjectHelper.Write(_out,arg0);

          _in = this._Invoke(_out);
          return;
        }
        catch( RemarshalException) {continue;}
        catch(ApplicationException _ex)
        {
          string _id = _ex.GetId();

          // Only the declared RemoveEx keeps its type; other user exception ids become UNKNOWN.
          if(_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
            throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());

          throw new UNKNOWN("Unexpected User Exception: " + _id);
        }
        finally
        {
          this._ReleaseReply(_in);
        }
      }
      else
      {
        ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object", _opsType);
        if(_so == null) continue;
        J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
        try
        {
          _self.Remove(arg0);
        }
        finally
        {
          _Servant_PostInvoke(_so);
        }
        // Needed because the call has no result to return; without it the for loop would repeat
        // the removal.
        return;
      }
    }
  }

    /// <summary>
    /// Metadata read through EJBMetaDataHelper; since no user exception is declared here, any
    /// ApplicationException turns into UNKNOWN.
    /// </summary>
    public J2ee.Javax.Ejb.EJBMetaData EJBMetaData {
      get {
      for(;;)
      {

        if (!this._Is_Local())
        {
          InputStream _in = null;
          try
          {
            OutputStream _out = this._Request("_get_EJBMetaData", true);
            _in = this._Invoke(_out);
            return J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_in);
          }
          catch( RemarshalException) {continue;}
          catch(ApplicationException _ex)
          {
            string _id = _ex.GetId();
            throw new UNKNOWN("Unexpected User Exception: " + _id);
          }
          finally
          {
            this._ReleaseReply(_in);
          }
        }
        else
        {
          ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData", _opsType);
          if(_so == null) continue;
          J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
          try
          {
            return _self.EJBMetaData;
          }
          finally
          {
            _Servant_PostInvoke(_so);
          }
        }
      }
    }
  }

    /// <summary>
    /// Remove overload taking a Handle, sent as remove__javax_ejb_Handle with the handle marshalled
    /// by HandleHelper; RemoveEx is mapped as in the Any overload.
    /// </summary>
    public void Remove(J2ee.Javax.Ejb.Handle arg0) {
    for(;;)
    {

      if (!this._Is_Local())
      {
        InputStream _in = null;
        try
        {
          OutputStream _out = this._Request("remove__javax_ejb_Handle", true);

          J2ee.Javax.Ejb.HandleHelper.Write(_out,arg0);

          _in = this._Invoke(_out);
          return;
        }
        catch( RemarshalException) {continue;}
        catch(ApplicationException _ex)
        {
          string _id = _ex.GetId();

          if(_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
            throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());

          throw new UNKNOWN("Unexpected User Exception: " + _id);
        }
        finally
        {
          this._ReleaseReply(_in);
        }
      }
      else
      {
        ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle", _opsType);
        if(_so == null) continue;
        J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
        try
        {
          _self.Remove(arg0);
        }
        finally
        {
          _Servant_PostInvoke(_so);
        }
        return;
      }
    }
  }

    /// <summary>
    /// Home handle read through HomeHandleHelper remotely, or taken from the servant when
    /// co-located.
    /// </summary>
    public J2ee.Javax.Ejb.HomeHandle homeHandle {
      get {
      for(;;)
      {

        if (!this._Is_Local())
        {
          InputStream _in = null;
          try
          {
            OutputStream _out = this._Request("_get_homeHandle", true);
            _in = this._Invoke(_out);
            return J2ee.Javax.Ejb.HomeHandleHelper.Read(_in);
          }
          catch( RemarshalException) {continue;}
          catch(ApplicationException _ex)
          {
            string _id = _ex.GetId();
            throw new UNKNOWN("Unexpected User Exception: " + _id);
          }
          finally
          {
            this._ReleaseReply(_in);
          }
        }
        else
        {
          ServantObject _so = _Servant_PreInvoke("_get_homeHandle", _opsType);
          if(_so == null) continue;
          J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
          try
          {
            return _self.homeHandle;
          }
          finally
          {
            _Servant_PostInvoke(_so);
          }
        }
      }
    }
  }

    #endregion

    // Type-specific CORBA::Object operations
    public override string[] _Ids() { return __ids; }
}
}
