/*
 * Lets any CartHomeOperations implementation act as a CartHome servant without deriving from
 * CartHomePOA. Every abstract member is overridden to forward to the tied object, while the
 * inherited _Invoke still handles reading requests and writing replies. A POA passed to the
 * constructor replaces the default one.
 */
namespace Samples.Ejb.Stateful.Simple.Ejb {
  using System;
  using System.Runtime.CompilerServices;
  using J2ee.Java.Util;
  using J2ee.Java.Lang;
  using J2ee.Javax.Ejb;
  
  
  [Serializable()]
  public class CartHomePOATie : Samples.Ejb.Stateful.Simple.Ejb.CartHomePOA {
    
    /// <summary>
    /// Receives every forwarded call; a null tie makes each forwarded member throw
    /// NullReferenceException.
    /// </summary>
    private Samples.Ejb.Stateful.Simple.Ejb.CartHomeOperations _tie;
    
    /// <summary>
    /// Stays null with the one-argument constructor, and then _Default_POA falls back to the base
    /// class.
    /// </summary>
    private Org.Omg.PortableServer.POA _poa;
    
    public CartHomePOATie(Samples.Ejb.Stateful.Simple.Ejb.CartHomeOperations tieObject) {
      this._tie = tieObject;
    }
    
    public CartHomePOATie(Samples.Ejb.Stateful.Simple.Ejb.CartHomeOperations tieObject, Org.Omg.PortableServer.POA poa) {
      this._tie = tieObject;
      this._poa = poa;
    }
    
    public override Samples.Ejb.Stateful.Simple.Ejb.CartHome _This() {
      return CartHomeHelper.Narrow(this._This_Object());
    }
    
    public override Samples.Ejb.Stateful.Simple.Ejb.CartHome _This(Org.Omg.CORBA.ORB orb) {
      return CartHomeHelper.Narrow(this._This_Object(orb));
    }
    
    /// <summary>
    /// Setting this points later calls at a different implementation without reactivating the
    /// servant.
    /// </summary>
    public Samples.Ejb.Stateful.Simple.Ejb.CartHomeOperations _delegate {
      get {
        return this._tie;
      }
      set {
        this._tie = value;
      }
    }
    
    /// <summary>
    /// A POA given at construction takes priority; otherwise the base class chooses.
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
    /// Each override forwards the call and its arguments unchanged and returns the tie's result.
    /// Exceptions from the tie reach CartHomePOA's dispatch as they are.
    /// </summary>
    public override Samples.Ejb.Stateful.Simple.Ejb.Cart Create(string arg0) {
      return this._tie.Create(arg0);
    }
    
    public override Samples.Ejb.Stateful.Simple.Ejb.Cart Create(string arg0, string arg1) {
      return this._tie.Create(arg0, arg1);
    }
    
    public override void Remove(Org.Omg.CORBA.Any arg0) {
      this._tie.Remove(arg0);
    }
    
    public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData {
      get {
        return this._tie.EJBMetaData;
      }
    }
    
    public override void Remove(J2ee.Javax.Ejb.Handle arg0) {
      this._tie.Remove(arg0);
    }
    
    public override J2ee.Javax.Ejb.HomeHandle homeHandle {
      get {
        return this._tie.homeHandle;
      }
    }
  }
}
