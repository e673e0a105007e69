/*
 * Lets an object that only implements CartHomeOperations serve CartHome requests: the dispatch
 * inherited from CartHomePOA calls the overrides here, and each forwards unchanged to the object
 * held in _tie. An optional POA given to the constructor replaces the default one.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  /// <summary>
  ///Generated from IDL interface &quot;CartHome&quot;
  /// </summary>
  [System.Serializable]
  public class CartHomePOATie : Com.Elrevia.Examples.Ejb.Shoppingcart.CartHomePOA {
    // Constructors
    public CartHomePOATie(Com.Elrevia.Examples.Ejb.Shoppingcart.CartHomeOperations tieObject) {
      this._tie = tieObject;
    }

    public CartHomePOATie(Com.Elrevia.Examples.Ejb.Shoppingcart.CartHomeOperations tieObject, Org.Omg.PortableServer.POA poa) {
      this._tie = tieObject;
      this._poa = poa;
    }

    public override Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome _This() {
      return Com.Elrevia.Examples.Ejb.Shoppingcart.CartHomeHelper.Narrow(_This_Object());
    }

    public override Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome _This(Org.Omg.CORBA.ORB orb) {
      return Com.Elrevia.Examples.Ejb.Shoppingcart.CartHomeHelper.Narrow(_This_Object(orb));
    }

    private Com.Elrevia.Examples.Ejb.Shoppingcart.CartHomeOperations _tie;
    private Org.Omg.PortableServer.POA _poa;

    /// <summary>
    /// Replacing the target through this setter redirects all later requests; while it is null
    /// every forwarded call throws NullReferenceException.
    /// </summary>
    public Com.Elrevia.Examples.Ejb.Shoppingcart.CartHomeOperations _delegate {
      get {
        return _tie;
      }

      set {
        _tie = value;
      }
    }

    public override Org.Omg.PortableServer.POA _Default_POA() {
      // Without a POA passed to the constructor, the Servant default applies.
      if (_poa != null) {
        return _poa;
      }
      else {
        return base._Default_POA();
      }
    }

    /// <summary>
    /// Exceptions from the target, CreateEx included, pass straight back to the handler in
    /// CartHomePOA.
    /// </summary>
    public override Com.Elrevia.Examples.Ejb.Shoppingcart.Cart Create(string arg0, string arg1, J2ee.Java.Util.Date arg2) {
       return _tie.Create(arg0,arg1,arg2);
    }

    public override void Remove(Org.Omg.CORBA.Any arg0) {
       _tie.Remove(arg0);
    }

    public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData {
      get {
        return _tie.EJBMetaData;
      }
    }

    public override void Remove(J2ee.Javax.Ejb.Handle arg0) {
       _tie.Remove(arg0);
    }

    public override J2ee.Javax.Ejb.HomeHandle homeHandle {
      get {
        return _tie.homeHandle;
      }
    }
  }
} // class CartHomePOATie
