/*
 * Client-side proxy for the CustomerHome factory. It finds Customer objects by key and runs the
 * EJBHome operations (two remove overloads, metadata and home handle) over CORBA. Each member
 * loops until it returns or throws. Remotely it marshals the arguments, invokes and unmarshals the
 * reply; with a co-located servant it calls the servant directly between _Servant_PreInvoke and
 * _Servant_PostInvoke. A RemarshalException or a null servant triggers another pass.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb {
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.CORBA.Portable;
  using ApplicationException = Org.Omg.CORBA.Portable.ApplicationException;

  // stub for 'CustomerHome' implementation
  [Serializable()]
  public class _CustomerHomeStub : ObjectImpl, CustomerHome, CustomerHomeOperations, J2ee.Javax.Ejb.EJBHome, J2ee.Javax.Ejb.EJBHomeOperations
  {
    /// <summary>
    /// Repository ids given out by _Ids: CustomerHome first, then the EJBHome base interface.
    /// </summary>
    private static string[] __ids = {
                                      "RMI:samples.ejb.bmp.robean.ejb.CustomerHome:0000000000000000",
                                      "RMI:javax.ejb.EJBHome:0000000000000000"};

    private static Type _opsType = typeof(CustomerHomeOperations);

    public _CustomerHomeStub() {}

    #region CustomerHome Members

    /// <summary>
    /// The PKString argument is marshalled with its helper, and the reply is unmarshalled into a
    /// Customer reference. A FinderEx raised by the server is rebuilt and rethrown as that type;
    /// any other user exception id becomes UNKNOWN.
    /// </summary>
    public Customer FindByPrimaryKey(PKString arg0) {
    for(;;)
    {

      if (!this._Is_Local())
      {
        InputStream _in = null;
        try
        {
          OutputStream _out = this._Request("findByPrimaryKey", true);

          Ejb.PKStringHelper.Write(_out,arg0);

          _in = this._Invoke(_out);
          Ejb.Customer _result;
          _result = Ejb.CustomerHelper.Read(_in);
          return _result;
        }
        catch( RemarshalException) {continue;}
        catch(ApplicationException _ex)
        {
          string _id = _ex.GetId();

          // The id test runs before the UNKNOWN fallback, so a FinderEx keeps its own type for the
          // caller.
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
        if(_so == null) continue;
        CustomerHomeOperations _self = (CustomerHomeOperations) _so.servant;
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
    /// Both remove overloads share one method name here, so each sends its own mangled operation
    /// name; this one writes its Any argument with ObjectHelper.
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

          // Only RemoveEx is mapped back to its own type; any other user exception id becomes
          // UNKNOWN.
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
        // Without this return the loop would invoke the servant's Remove again.
        return;
      }
    }
  }

    /// <summary>
    /// Metadata is read through _get_EJBMetaData. No user exception is declared, so every
    /// ApplicationException becomes UNKNOWN.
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
    /// The operation name remove__javax_ejb_Handle keeps this overload apart from the Any one on
    /// the server. The Handle is marshalled with HandleHelper, and RemoveEx is mapped as in the
    /// other overload.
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
    /// Read through HomeHandleHelper on the remote path; locally the servant's own value is
    /// returned.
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
