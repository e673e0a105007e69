/*
 * Client-side proxy for a remote Address entity object. It exposes the object's three string
 * attributes and the EJBObject operations over CORBA. Every member runs the same loop. If the
 * target is not in this process, it marshals a request, invokes it and unmarshals the reply.
 * Otherwise it borrows the co-located servant with _Servant_PreInvoke, calls it directly, and
 * releases it with _Servant_PostInvoke. A RemarshalException or a null servant sends control round
 * the loop again.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb {
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.CORBA.Portable;
  using ApplicationException = Org.Omg.CORBA.Portable.ApplicationException;

  // stub for 'Address' implementation
  [Serializable()]
  public class _AddressStub : ObjectImpl, Address, AddressOperations, J2ee.Javax.Ejb.EJBObject, J2ee.Javax.Ejb.EJBObjectOperations
  {
    /// <summary>
    /// Repository ids reported through _Ids, with the Address interface first and the EJBObject
    /// base second; they should match the interfaces declared on this class.
    /// </summary>
    private static string[] __ids = {
                                      "RMI:samples.ejb.bmp.robean.ejb.Address:0000000000000000",
                                      "RMI:javax.ejb.EJBObject:0000000000000000"};

    /// <summary>
    /// Passed to every _Servant_PreInvoke call in this class, so the local path asks for an
    /// AddressOperations servant even for the EJBObject members.
    /// </summary>
    private static Type _opsType = typeof(AddressOperations);

    public _AddressStub() {}

    #region Address Members

    /// <summary>
    /// The loop exits only by returning a value or throwing. Each RemarshalException restarts the
    /// request with a fresh output stream, and _Is_Local is checked again on every pass, so a retry
    /// may switch between the local and remote paths.
    /// </summary>
    public string name {
      get {
      for(;;)
      {

        if (!this._Is_Local())
        {
          InputStream _in = null;
          try
          {
            // Attribute reads are sent as operations with the _get_ prefix; the true flag asks for
            // a reply, which is where the value is read from.
            OutputStream _out = this._Request("_get_name", true);
            _in = this._Invoke(_out);
            return Org.Omg.CORBA.WStringValueHelper.Read(_in);
          }
          catch( RemarshalException) {continue;}
          catch(ApplicationException _ex)
          {
            // This read declares no user exception, so whatever id the server raised is wrapped in
            // an UNKNOWN system exception carrying that id in its message.
            string _id = _ex.GetId();
            throw new UNKNOWN("Unexpected User Exception: " + _id);
          }
          finally
          {
            // Runs on every exit from the try, including a retry or a failure before _Invoke
            // returned, when _in is still null.
            this._ReleaseReply(_in);
          }
        }
        else
        {
          ServantObject _so = _Servant_PreInvoke("_get_name", _opsType);
          // A null servant means the direct call cannot be made now; continuing re-checks
          // _Is_Local and may fall through to the remote request.
          if(_so == null) continue;
          AddressOperations _self = (AddressOperations) _so.servant;
          try
          {
            return _self.name;
          }
          finally
          {
            // Paired with the successful PreInvoke and run even when the servant's getter throws.
            _Servant_PostInvoke(_so);
          }
        }
      }
    }
  }

    /// <summary>
    /// Same loop as name; only the operation name _get_address differs.
    /// </summary>
    public string address {
      get {
      for(;;)
      {

        if (!this._Is_Local())
        {
          InputStream _in = null;
          try
          {
            OutputStream _out = this._Request("_get_address", true);
            _in = this._Invoke(_out);
            return Org.Omg.CORBA.WStringValueHelper.Read(_in);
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
          ServantObject _so = _Servant_PreInvoke("_get_address", _opsType);
          if(_so == null) continue;
          AddressOperations _self = (AddressOperations) _so.servant;
          try
          {
            return _self.address;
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
    /// Same loop again; the operation name _get_SSN is sent with this exact casing.
    /// </summary>
    public string SSN {
      get {
      for(;;)
      {

        if (!this._Is_Local())
        {
          InputStream _in = null;
          try
          {
            OutputStream _out = this._Request("_get_SSN", true);
            _in = this._Invoke(_out);
            return Org.Omg.CORBA.WStringValueHelper.Read(_in);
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
          ServantObject _so = _Servant_PreInvoke("_get_SSN", _opsType);
          if(_so == null) continue;
          AddressOperations _self = (AddressOperations) _so.servant;
          try
          {
            return _self.SSN;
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

    #region EJBObject Members

    /// <summary>
    /// Unlike the attribute reads, remove declares one user exception. A reply carrying the
    /// RemoveEx id is rebuilt from the exception's stream and rethrown as that type, while any
    /// other id becomes UNKNOWN. A successful reply has no body, so nothing is read from _in.
    /// </summary>
    public void Remove() {
    for(;;)
    {

      if (!this._Is_Local())
      {
        InputStream _in = null;
        try
        {
          OutputStream _out = this._Request("remove", true);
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
        ServantObject _so = _Servant_PreInvoke("remove", _opsType);
        if(_so == null) continue;
        J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
        try
        {
          _self.Remove();
        }
        finally
        {
          _Servant_PostInvoke(_so);
        }
        // Without this return the loop would call the servant's Remove a second time.
        return;
      }
    }
  }

    /// <summary>
    /// The key comes back as a CORBA Any read by ObjectHelper, so callers must extract the concrete
    /// key type themselves.
    /// </summary>
    public Org.Omg.CORBA.Any primaryKey {
      get {
      for(;;)
      {

        if (!this._Is_Local())
        {
          InputStream _in = null;
          try
          {
            OutputStream _out = this._Request("_get_primaryKey", true);
            _in = this._Invoke(_out);
            return J2ee.Java.Lang.ObjectHelper.Read(_in);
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
          ServantObject _so = _Servant_PreInvoke("_get_primaryKey", _opsType);
          if(_so == null) continue;
          J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
          try
          {
            return _self.primaryKey;
          }
          finally
          {
            _Servant_PostInvoke(_so);
          }
        }
      }
    }
  }

    public J2ee.Javax.Ejb.EJBHome EJBHome {
      get {
      for(;;)
      {

        if (!this._Is_Local())
        {
          InputStream _in = null;
          try
          {
            OutputStream _out = this._Request("_get_EJBHome", true);
            _in = this._Invoke(_out);
            return J2ee.Javax.Ejb.EJBHomeHelper.Read(_in);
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
          ServantObject _so = _Servant_PreInvoke("_get_EJBHome", _opsType);
          if(_so == null) continue;
          J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
          try
          {
            return _self.EJBHome;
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
    /// The argument reference is written into the request body, and the server's answer comes back
    /// as a single boolean.
    /// </summary>
    public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) {
    for(;;)
    {

      if (!this._Is_Local())
      {
        InputStream _in = null;
        try
        {
          OutputStream _out = this._Request("isIdentical", true);

          // Must come after _Request opens the stream and before _Invoke sends it; on a retry it
          // is written again into the new stream.
          J2ee.Javax.Ejb.EJBObjectHelper.Write(_out,arg0);

          _in = this._Invoke(_out);
          System.Boolean _result;
          _result = _in.Read_Boolean();
          return _result;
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
        ServantObject _so = _Servant_PreInvoke("isIdentical", _opsType);
        if(_so == null) continue;
        J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
        try
        {
          // Locally the argument is handed straight to the servant rather than marshalled with
          // EJBObjectHelper.
          return _self.IsIdentical(arg0);
        }
        finally
        {
          _Servant_PostInvoke(_so);
        }
      }
    }
  }

    /// <summary>
    /// Read through HandleHelper on the remote path; any user exception surfaces as UNKNOWN.
    /// </summary>
    public J2ee.Javax.Ejb.Handle handle {
      get {
      for(;;)
      {

        if (!this._Is_Local())
        {
          InputStream _in = null;
          try
          {
            OutputStream _out = this._Request("_get_handle", true);
            _in = this._Invoke(_out);
            return J2ee.Javax.Ejb.HandleHelper.Read(_in);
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
          ServantObject _so = _Servant_PreInvoke("_get_handle", _opsType);
          if(_so == null) continue;
          J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
          try
          {
            return _self.handle;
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
