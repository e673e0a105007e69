/*
 * Lets any CartOperations implementation serve as a Cart servant without deriving from CartPOA.
 * Every abstract member is overridden to forward to the tied object, and the inherited _Invoke
 * keeps reading requests and writing replies. A POA supplied at construction is returned by
 * _Default_POA instead of the base class choice.
 */
namespace Samples.Ejb.Stateful.Simple.Ejb {
  using System;
  using System.Runtime.CompilerServices;
  using J2ee.Java.Util;
  using J2ee.Java.Lang;
  using J2ee.Javax.Ejb;
  
  
  [Serializable()]
  public class CartPOATie : Samples.Ejb.Stateful.Simple.Ejb.CartPOA {
    
    /// <summary>
    /// Every forwarded member goes through this field; if it is null, each of them throws
    /// NullReferenceException.
    /// </summary>
    private Samples.Ejb.Stateful.Simple.Ejb.CartOperations _tie;
    
    /// <summary>
    /// Null when the one-argument constructor is used; _Default_POA then defers to the base class.
    /// </summary>
    private Org.Omg.PortableServer.POA _poa;
    
    public CartPOATie(Samples.Ejb.Stateful.Simple.Ejb.CartOperations tieObject) {
      this._tie = tieObject;
    }
    
    public CartPOATie(Samples.Ejb.Stateful.Simple.Ejb.CartOperations tieObject, Org.Omg.PortableServer.POA poa) {
      this._tie = tieObject;
      this._poa = poa;
    }
    
    public override Samples.Ejb.Stateful.Simple.Ejb.Cart _This() {
      return CartHelper.Narrow(this._This_Object());
    }
    
    public override Samples.Ejb.Stateful.Simple.Ejb.Cart _This(Org.Omg.CORBA.ORB orb) {
      return CartHelper.Narrow(this._This_Object(orb));
    }
    
    /// <summary>
    /// Replacing the delegate sends later calls to the new implementation without reactivating the
    /// servant.
    /// </summary>
    public Samples.Ejb.Stateful.Simple.Ejb.CartOperations _delegate {
      get {
        return this._tie;
      }
      set {
        this._tie = value;
      }
    }
    
    /// <summary>
    /// An explicit POA takes priority over the base default.
    /// </summary>
    public override Org.Omg.PortableServer.POA _Default_POA() {
      if ((this._poa != null)) {
        return this._poa;
      }
      else {
        return base._Default_POA();
      }
    }
    
    /// <summary>
    /// Each override forwards its arguments unchanged and returns the tie's result. An exception
    /// such as BookEx from RemoveBook passes through to CartPOA's dispatch.
    /// </summary>
    public override void AddBook(string arg0) {
      this._tie.AddBook(arg0);
    }
    
    public override void RemoveBook(string arg0) {
      this._tie.RemoveBook(arg0);
    }
    
    public override J2ee.Java.Util.Vector contents {
      get {
        return this._tie.contents;
      }
    }
    
    public override void Remove() {
      this._tie.Remove();
    }
    
    public override Org.Omg.CORBA.Any primaryKey {
      get {
        return this._tie.primaryKey;
      }
    }
    
    public override J2ee.Javax.Ejb.EJBHome EJBHome {
      get {
        return this._tie.EJBHome;
      }
    }
    
    public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) {
      return this._tie.IsIdentical(arg0);
    }
    
    public override J2ee.Javax.Ejb.Handle handle {
      get {
        return this._tie.handle;
      }
    }
  }
}
