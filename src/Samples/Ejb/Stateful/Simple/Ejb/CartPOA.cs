/*
 * Server-side base for Cart. The ORB passes _Invoke an operation name, an argument stream and a
 * response handler. _Invoke selects one private method per operation. That method reads the
 * arguments, calls an abstract member a subclass provides, and writes the result, or a declared
 * exception, into a reply created by the handler. The Cart operations (addBook, removeBook,
 * contents) sit beside the inherited EJBObject ones (remove, primaryKey, EJBHome, isIdentical,
 * handle). Unknown names end in BAD_OPERATION.
 */
namespace Samples.Ejb.Stateful.Simple.Ejb {
  using System;
  using System.Runtime.CompilerServices;
  using J2ee.Java.Util;
  using J2ee.Java.Lang;
  using J2ee.Javax.Ejb;
  
  
  [Serializable()]
  public abstract class CartPOA : Org.Omg.PortableServer.Servant, Org.Omg.CORBA.Portable.InvokeHandler, Samples.Ejb.Stateful.Simple.Ejb.CartOperations {
    
    /// <summary>
    /// Ids reported by _All_Interfaces: Cart first, then EJBObject. _CartStub holds the same list.
    /// </summary>
    private static string[] _ids_list = {"RMI:samples.ejb.stateful.simple.ejb.Cart:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};
    
    public abstract void AddBook(string arg0);
    
    public abstract void RemoveBook(string arg0);
    
    public abstract J2ee.Java.Util.Vector contents {
      get;
    }
    
    public abstract void Remove();
    
    public abstract Org.Omg.CORBA.Any primaryKey {
      get;
    }
    
    public abstract J2ee.Javax.Ejb.EJBHome EJBHome {
      get;
    }
    
    public abstract bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0);
    
    public abstract J2ee.Javax.Ejb.Handle handle {
      get;
    }
    
    /// <summary>
    /// Narrows the servant's object reference back to Cart through CartHelper.
    /// </summary>
    public virtual Samples.Ejb.Stateful.Simple.Ejb.Cart _This() {
      return CartHelper.Narrow(this._This_Object());
    }
    
    public virtual Samples.Ejb.Stateful.Simple.Ejb.Cart _This(Org.Omg.CORBA.ORB orb) {
      return CartHelper.Narrow(this._This_Object(orb));
    }
    
    /// <summary>
    /// Returns this list for every POA and object id.
    /// </summary>
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId) {
      return _ids_list;
    }
    
    /// <summary>
    /// Names are matched exactly, with no suffixes because there are no overloads. Property reads
    /// come in as "_get_" followed by the property name, for example "_get_contents".
    /// </summary>
    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      if (opName.Equals("addBook")) {
        return this._Invoke_AddBook(_is, handler);
      }
      else {
        if (opName.Equals("removeBook")) {
          return this._Invoke_RemoveBook(_is, handler);
        }
        else {
          if (opName.Equals("_get_contents")) {
            return this._Invoke__Get_Contents(_is, handler);
          }
          else {
            if (opName.Equals("remove")) {
              return this._Invoke_Remove(_is, handler);
            }
            else {
              if (opName.Equals("_get_primaryKey")) {
                return this._Invoke__Get_PrimaryKey(_is, handler);
              }
              else {
                if (opName.Equals("_get_EJBHome")) {
                  return this._Invoke__Get_EJBHome(_is, handler);
                }
                else {
                  if (opName.Equals("isIdentical")) {
                    return this._Invoke_IsIdentical(_is, handler);
                  }
                  else {
                    if (opName.Equals("_get_handle")) {
                      return this._Invoke__Get_Handle(_is, handler);
                    }
                  }
                }
              }
            }
          }
        }
      }
      // Reached when no name matched; the unknown name travels in the exception.
      throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_AddBook(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // AddBook has no catch block, so any exception it throws goes to the ORB instead of becoming
      // a user-exception reply.
      string arg0 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      this.AddBook(arg0);
      _output = handler.CreateReply();
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_RemoveBook(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // The title is read before the call; RemoveBook may still fail afterwards.
      string arg0 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      try {
        this.RemoveBook(arg0);
        // The reply is created only after RemoveBook succeeds, so a BookEx never leaves a partial
        // normal reply behind.
        _output = handler.CreateReply();
      }
      catch (Samples.Ejb.Stateful.Simple.Tools.BookEx ex) {
        // BookEx is written as a user exception, which _CartStub.RemoveBook rebuilds and rethrows
        // on the client side.
        _output = handler.CreateExceptionReply();
        Samples.Ejb.Stateful.Simple.Tools.BookExHelper.Write(_output, ex);
      }
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Contents(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // The getter takes no arguments, and the returned Vector is marshalled by VectorHelper.
      J2ee.Java.Util.Vector __result = this.contents;
      _output = handler.CreateReply();
      J2ee.Java.Util.VectorHelper.Write(_output, __result);
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // Remove takes no arguments, so the input stream is never read.
      try {
        this.Remove();
        _output = handler.CreateReply();
      }
      catch (J2ee.Javax.Ejb.RemoveEx ex) {
        // RemoveEx is the only exception reported back as a user exception.
        _output = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
      }
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_PrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      Org.Omg.CORBA.Any __result = this.primaryKey;
      _output = handler.CreateReply();
      // The key is an Any and is written with ObjectHelper, the counterpart of ObjectHelper.Read
      // on the client.
      J2ee.Java.Lang.ObjectHelper.Write(_output, __result);
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      J2ee.Javax.Ejb.EJBHome __result = this.EJBHome;
      _output = handler.CreateReply();
      J2ee.Javax.Ejb.EJBHomeHelper.Write(_output, __result);
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_IsIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // The other EJBObject is read as a reference before the comparison.
      J2ee.Javax.Ejb.EJBObject arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
      bool __result = this.IsIdentical(arg0);
      _output = handler.CreateReply();
      // A bool needs no helper and is written straight to the reply stream.
      _output.Write_Boolean(__result);
      return _output;
    }
    
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _output;
      J2ee.Javax.Ejb.Handle __result = this.handle;
      _output = handler.CreateReply();
      // Getters such as this one carry no catch block, so any failure goes to the ORB.
      J2ee.Javax.Ejb.HandleHelper.Write(_output, __result);
      return _output;
    }
  }
}
