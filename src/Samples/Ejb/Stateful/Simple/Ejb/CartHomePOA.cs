/*
 * Server-side base for CartHome. The ORB calls _Invoke with an operation name, an argument stream
 * and a response handler. _Invoke hands the request to one private method per operation. That
 * method reads the arguments, calls one of the abstract members a subclass supplies, and writes
 * either the result or a declared exception into a reply obtained from the handler. _This turns
 * the activated servant back into a typed CartHome reference through CartHomeHelper.
 */
namespace Samples.Ejb.Stateful.Simple.Ejb {
  using System;
  using System.Runtime.CompilerServices;
  using J2ee.Java.Util;
  using J2ee.Java.Lang;
  using J2ee.Javax.Ejb;
  
  
  [Serializable()]
  public abstract class CartHomePOA : Org.Omg.PortableServer.Servant, Org.Omg.CORBA.Portable.InvokeHandler, Samples.Ejb.Stateful.Simple.Ejb.CartHomeOperations {
    
    /// <summary>
    /// Ids reported by _All_Interfaces: CartHome first, then EJBHome, which it extends. This lets
    /// type checks against either interface succeed.
    /// </summary>
    private static string[] _ids_list = {"RMI:samples.ejb.stateful.simple.ejb.CartHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};
    
    public abstract Samples.Ejb.Stateful.Simple.Ejb.Cart Create(string arg0);
    
    public abstract Samples.Ejb.Stateful.Simple.Ejb.Cart Create(string arg0, string arg1);
    
    public abstract void Remove(Org.Omg.CORBA.Any arg0);
    
    public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData {
      get;
    }
    
    public abstract void Remove(J2ee.Javax.Ejb.Handle arg0);
    
    public abstract J2ee.Javax.Ejb.HomeHandle homeHandle {
      get;
    }
    
    /// <summary>
    /// Uses the servant's current activation; _This(orb) takes the ORB explicitly.
    /// </summary>
    public virtual Samples.Ejb.Stateful.Simple.Ejb.CartHome _This() {
      return CartHomeHelper.Narrow(this._This_Object());
    }
    
    public virtual Samples.Ejb.Stateful.Simple.Ejb.CartHome _This(Org.Omg.CORBA.ORB orb) {
      return CartHomeHelper.Narrow(this._This_Object(orb));
    }
    
    /// <summary>
    /// Returns the same list regardless of which POA or object id is passed.
    /// </summary>
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId) {
      return _ids_list;
    }
    
    /// <summary>
    /// Names are wire names. Overloads are told apart by argument-type suffixes:
    /// "create__CORBA_WStringValue__CORBA_WStringValue" selects the two-string Create. Property
    /// reads arrive as "_get_" followed by the property name.
    /// </summary>
    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      if (opName.Equals("create__CORBA_WStringValue")) {
        return this._Invoke_Create__CORBA_WStringValue(_is, handler);
      }
      else {
        if (opName.Equals("create__CORBA_WStringValue__CORBA_WStringValue")) {
          return this._Invoke_Create__CORBA_WStringValue__CORBA_WStringValue(_is, handler);
        }
        else {
          if (opName.Equals("remove__java_lang_Object")) {
            return this._Invoke_Remove__Java_Lang_Object(_is, handler);
          }
          else {
            if (opName.Equals("_get_EJBMetaData")) {
              return this._Invoke__Get_EJBMetaData(_is, handler);
            }
            else {
              if (opName.Equals("remove__javax_ejb_Handle")) {
                return this._Invoke_Remove__Javax_Ejb_Handle(_is, handler);
              }
              else {
                if (opName.Equals("_get_homeHandle")) {
                  return this._Invoke__Get_HomeHandle(_is, handler);
                }
              }
            }
          }
        }
      }
      // Reached only when no name matched. Matching is exact, so a name that differs in case also
      // ends here.
      throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create__CORBA_WStringValue(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // Arguments are read before the call, in the order the client wrote them.
      string arg0 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      try {
        Samples.Ejb.Stateful.Simple.Ejb.Cart __result = this.Create(arg0);
        // The reply is created only after Create returns, so a thrown CreateEx yields an exception
        // reply instead of a partly written normal one.
        _output = handler.CreateReply();
        CartHelper.Write(_output, __result);
      }
      catch (J2ee.Javax.Ejb.CreateEx ex) {
        _output = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.CreateExHelper.Write(_output, ex);
      }
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create__CORBA_WStringValue__CORBA_WStringValue(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // Both strings are read in declaration order, arg0 first and then arg1.
      string arg0 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      string arg1 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      try {
        Samples.Ejb.Stateful.Simple.Ejb.Cart __result = this.Create(arg0, arg1);
        _output = handler.CreateReply();
        CartHelper.Write(_output, __result);
      }
      catch (J2ee.Javax.Ejb.CreateEx ex) {
        _output = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.CreateExHelper.Write(_output, ex);
      }
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Java_Lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // The key arrives as an Any and is read through ObjectHelper.
      Org.Omg.CORBA.Any arg0 = J2ee.Java.Lang.ObjectHelper.Read(_is);
      try {
        this.Remove(arg0);
        // Remove returns nothing, so the normal reply has an empty body.
        _output = handler.CreateReply();
      }
      catch (J2ee.Javax.Ejb.RemoveEx ex) {
        // Mirrors the create path, but RemoveEx is the only exception turned into a reply.
        _output = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
      }
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // A property read takes no arguments, so the input stream is left unread.
      J2ee.Javax.Ejb.EJBMetaData __result = this.EJBMetaData;
      _output = handler.CreateReply();
      J2ee.Javax.Ejb.EJBMetaDataHelper.Write(_output, __result);
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Javax_Ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // The handle is read with HandleHelper, which matches the "remove__javax_ejb_Handle" suffix.
      J2ee.Javax.Ejb.Handle arg0 = J2ee.Javax.Ejb.HandleHelper.Read(_is);
      try {
        this.Remove(arg0);
        _output = handler.CreateReply();
      }
      catch (J2ee.Javax.Ejb.RemoveEx ex) {
        _output = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
      }
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_HomeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      J2ee.Javax.Ejb.HomeHandle __result = this.homeHandle;
      _output = handler.CreateReply();
      // Like the metadata getter, it has no catch block, so any exception from homeHandle goes
      // straight to the ORB.
      J2ee.Javax.Ejb.HomeHandleHelper.Write(_output, __result);
      return _output;
    }
  }
}
