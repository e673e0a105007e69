/*
 * Client-side proxy for Cart. Every member runs the same loop. If the target is not local, it
 * writes the operation name and arguments into a request, invokes it, and reads the result from
 * the reply. If the target is local, it gets the servant through _Servant_PreInvoke, calls it
 * directly, and always pairs that with _Servant_PostInvoke. A RemarshalException or a null servant
 * restarts the loop. Declared user exceptions are rebuilt from the reply: BookEx for RemoveBook
 * and RemoveEx for Remove. Any other user exception id becomes UNKNOWN.
 */
namespace Samples.Ejb.Stateful.Simple.Ejb {
  using System;
  using System.Runtime.CompilerServices;
  using J2ee.Javax.Ejb;
  using J2ee.Java.Util;
  using J2ee.Java.Lang;
  
  
  [Serializable()]
  public class _CartStub : Org.Omg.CORBA.Portable.ObjectImpl, Samples.Ejb.Stateful.Simple.Ejb.Cart {
    
    /// <summary>
    /// Returned by _Ids and identical to CartPOA's list: Cart first, then EJBObject.
    /// </summary>
    private static string[] _ids_list = {"RMI:samples.ejb.stateful.simple.ejb.Cart:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};
    
    /// <summary>
    /// Passed to _Servant_PreInvoke as the expected type of a local servant.
    /// </summary>
    private static System.Type _opsType = typeof(Samples.Ejb.Stateful.Simple.Ejb.CartOperations);
    
    public override string[] _Ids() {
      return _ids_list;
    }
    
    public void AddBook(string arg0) {
      // Each pass decides between the remote and local paths afresh, so a retry can take the other
      // branch if locality has changed.
      while(true) {
        if ((this._Is_Local() == false)) {
          Org.Omg.CORBA.Portable.InputStream _is = null;
          try {
            // The true flag asks for a reply, which _Invoke waits for.
            Org.Omg.CORBA.Portable.OutputStream _os = this._Request("addBook", true);
            // The argument is written in the same order CartPOA._Invoke_AddBook reads it.
            Org.Omg.CORBA.WStringValueHelper.Write(_os, arg0);
            _is = this._Invoke(_os);
            // The reply body is empty, but _is has been assigned so that finally can release it.
            return ;
          }
          catch (Org.Omg.CORBA.Portable.RemarshalException _ex) {
            // The ORB wants the request rebuilt, so the next pass creates a new one from scratch.
            continue;
          }
          catch (Org.Omg.CORBA.Portable.ApplicationException _axc) {
            string _id = _axc.GetId();
            // AddBook declares no user exceptions, so any id is reported as UNKNOWN with the id
            // appended to the message.
            throw new Org.Omg.CORBA.UNKNOWN((("Unexpected User Exception: " + _id)));
          }
          finally {
            // Runs on success and on failure. If _Invoke never returned, _is is still null when it
            // is passed here.
            this._ReleaseReply(_is);
          }
        }
        // Local path: the ORB hands back the servant wrapper, or null when the call cannot go
        // directly to the servant.
        Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("addBook", _opsType);
        if ((_so == null)) {
          // A null servant restarts the loop, which checks _Is_Local again.
          continue;
        }
        Samples.Ejb.Stateful.Simple.Ejb.CartOperations _self = ((Samples.Ejb.Stateful.Simple.Ejb.CartOperations)(_so.servant));
        try {
          _self.AddBook(arg0);
        }
        finally {
          // Runs even when the servant throws, so every successful PreInvoke is matched by a
          // PostInvoke.
          this._Servant_PostInvoke(_so);
        }
        return ;
      }
    }
    
    public void RemoveBook(string arg0) {
      while(true) {
        if ((this._Is_Local() == false)) {
          Org.Omg.CORBA.Portable.InputStream _is = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _os = this._Request("removeBook", true);
            // The title goes into the request before the call, just as with AddBook.
            Org.Omg.CORBA.WStringValueHelper.Write(_os, arg0);
            _is = this._Invoke(_os);
            return ;
          }
          catch (Org.Omg.CORBA.Portable.RemarshalException _ex) {
            continue;
          }
          catch (Org.Omg.CORBA.Portable.ApplicationException _axc) {
            string _id = _axc.GetId();
            // Only the BookEx id is rebuilt from the reply stream and thrown to the caller, which
            // matches the exception reply CartPOA writes.
            if (_id.Equals(Samples.Ejb.Stateful.Simple.Tools.BookExHelper.Id())) {
              throw Samples.Ejb.Stateful.Simple.Tools.BookExHelper.Read(_axc.GetInputStream());
            }
            throw new Org.Omg.CORBA.UNKNOWN((("Unexpected User Exception: " + _id)));
          }
          finally {
            this._ReleaseReply(_is);
          }
        }
        Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("removeBook", _opsType);
        if ((_so == null)) {
          continue;
        }
        Samples.Ejb.Stateful.Simple.Ejb.CartOperations _self = ((Samples.Ejb.Stateful.Simple.Ejb.CartOperations)(_so.servant));
        try {
          // On the local path a BookEx from the servant reaches the caller directly, with no
          // marshalling.
          _self.RemoveBook(arg0);
        }
        finally {
          this._Servant_PostInvoke(_so);
        }
        return ;
      }
    }
    
    public J2ee.Java.Util.Vector contents {
      get {
        while(true) {
          if ((this._Is_Local() == false)) {
            Org.Omg.CORBA.Portable.InputStream _is = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _os = this._Request("_get_contents", true);
              _is = this._Invoke(_os);
              // The Vector is read before finally releases the reply stream.
              J2ee.Java.Util.Vector _ret = J2ee.Java.Util.VectorHelper.Read(_is);
              return _ret;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _ex) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _axc) {
              string _id = _axc.GetId();
              throw new Org.Omg.CORBA.UNKNOWN((("Unexpected User Exception: " + _id)));
            }
            finally {
              this._ReleaseReply(_is);
            }
          }
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_contents", _opsType);
          if ((_so == null)) {
            continue;
          }
          Samples.Ejb.Stateful.Simple.Ejb.CartOperations _self = ((Samples.Ejb.Stateful.Simple.Ejb.CartOperations)(_so.servant));
          try {
            J2ee.Java.Util.Vector __result = _self.contents;
            // The return inside try still runs _Servant_PostInvoke before control leaves.
            return __result;
          }
          finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }
    
    public void Remove() {
      while(true) {
        if ((this._Is_Local() == false)) {
          Org.Omg.CORBA.Portable.InputStream _is = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _os = this._Request("remove", true);
            _is = this._Invoke(_os);
            return ;
          }
          catch (Org.Omg.CORBA.Portable.RemarshalException _ex) {
            continue;
          }
          catch (Org.Omg.CORBA.Portable.ApplicationException _axc) {
            string _id = _axc.GetId();
            // RemoveEx is the one declared exception for remove; other ids become UNKNOWN.
            if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id())) {
              throw J2ee.Javax.Ejb.RemoveExHelper.Read(_axc.GetInputStream());
            }
            throw new Org.Omg.CORBA.UNKNOWN((("Unexpected User Exception: " + _id)));
          }
          finally {
            this._ReleaseReply(_is);
          }
        }
        Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("remove", _opsType);
        if ((_so == null)) {
          continue;
        }
        // Members inherited from EJBObject cast the servant to EJBObjectOperations rather than
        // CartOperations, although PreInvoke was given the CartOperations type.
        J2ee.Javax.Ejb.EJBObjectOperations _self = ((J2ee.Javax.Ejb.EJBObjectOperations)(_so.servant));
        try {
          _self.Remove();
        }
        finally {
          this._Servant_PostInvoke(_so);
        }
        return ;
      }
    }
    
    public Org.Omg.CORBA.Any primaryKey {
      get {
        while(true) {
          if ((this._Is_Local() == false)) {
            Org.Omg.CORBA.Portable.InputStream _is = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _os = this._Request("_get_primaryKey", true);
              _is = this._Invoke(_os);
              // The key comes back as an Any read through ObjectHelper.
              Org.Omg.CORBA.Any _ret = J2ee.Java.Lang.ObjectHelper.Read(_is);
              return _ret;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _ex) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _axc) {
              string _id = _axc.GetId();
              throw new Org.Omg.CORBA.UNKNOWN((("Unexpected User Exception: " + _id)));
            }
            finally {
              this._ReleaseReply(_is);
            }
          }
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_primaryKey", _opsType);
          if ((_so == null)) {
            continue;
          }
          J2ee.Javax.Ejb.EJBObjectOperations _self = ((J2ee.Javax.Ejb.EJBObjectOperations)(_so.servant));
          try {
            Org.Omg.CORBA.Any __result = _self.primaryKey;
            return __result;
          }
          finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }
    
    public J2ee.Javax.Ejb.EJBHome EJBHome {
      get {
        while(true) {
          if ((this._Is_Local() == false)) {
            Org.Omg.CORBA.Portable.InputStream _is = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _os = this._Request("_get_EJBHome", true);
              _is = this._Invoke(_os);
              // The home reference is unmarshalled by EJBHomeHelper; it is not narrowed to
              // CartHome here.
              J2ee.Javax.Ejb.EJBHome _ret = J2ee.Javax.Ejb.EJBHomeHelper.Read(_is);
              return _ret;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _ex) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _axc) {
              string _id = _axc.GetId();
              throw new Org.Omg.CORBA.UNKNOWN((("Unexpected User Exception: " + _id)));
            }
            finally {
              this._ReleaseReply(_is);
            }
          }
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_EJBHome", _opsType);
          if ((_so == null)) {
            continue;
          }
          J2ee.Javax.Ejb.EJBObjectOperations _self = ((J2ee.Javax.Ejb.EJBObjectOperations)(_so.servant));
          try {
            J2ee.Javax.Ejb.EJBHome __result = _self.EJBHome;
            return __result;
          }
          finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }
    
    public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) {
      while(true) {
        if ((this._Is_Local() == false)) {
          Org.Omg.CORBA.Portable.InputStream _is = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _os = this._Request("isIdentical", true);
            // The other EJBObject is written as a reference, so the server compares it as its own
            // side sees it.
            J2ee.Javax.Ejb.EJBObjectHelper.Write(_os, arg0);
            _is = this._Invoke(_os);
            // The boolean is read straight from the reply without a helper.
            bool _ret = _is.Read_Boolean();
            return _ret;
          }
          catch (Org.Omg.CORBA.Portable.RemarshalException _ex) {
            continue;
          }
          catch (Org.Omg.CORBA.Portable.ApplicationException _axc) {
            string _id = _axc.GetId();
            throw new Org.Omg.CORBA.UNKNOWN((("Unexpected User Exception: " + _id)));
          }
          finally {
            this._ReleaseReply(_is);
          }
        }
        Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("isIdentical", _opsType);
        if ((_so == null)) {
          continue;
        }
        J2ee.Javax.Ejb.EJBObjectOperations _self = ((J2ee.Javax.Ejb.EJBObjectOperations)(_so.servant));
        try {
          bool __result = _self.IsIdentical(arg0);
          return __result;
        }
        finally {
          this._Servant_PostInvoke(_so);
        }
      }
    }
    
    public J2ee.Javax.Ejb.Handle handle {
      get {
        while(true) {
          if ((this._Is_Local() == false)) {
            Org.Omg.CORBA.Portable.InputStream _is = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _os = this._Request("_get_handle", true);
              _is = this._Invoke(_os);
              // The handle is read by HandleHelper before the reply is released.
              J2ee.Javax.Ejb.Handle _ret = J2ee.Javax.Ejb.HandleHelper.Read(_is);
              return _ret;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _ex) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _axc) {
              string _id = _axc.GetId();
              throw new Org.Omg.CORBA.UNKNOWN((("Unexpected User Exception: " + _id)));
            }
            finally {
              this._ReleaseReply(_is);
            }
          }
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_handle", _opsType);
          if ((_so == null)) {
            continue;
          }
          J2ee.Javax.Ejb.EJBObjectOperations _self = ((J2ee.Javax.Ejb.EJBObjectOperations)(_so.servant));
          try {
            J2ee.Javax.Ejb.Handle __result = _self.handle;
            return __result;
          }
          finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }
  }
}
