/*
 * Adapts any CartOperations implementation into a Cart servant: the dispatch in CartPOA calls the
 * overrides here, and each passes its arguments and return value straight through to the object in
 * _tie, so the target's exceptions, such as ItemNotFoundEx or PurchaseProblemEx, reach the
 * handlers unchanged. A non-null POA given to the constructor overrides the default POA.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  /// <summary>
  ///Generated from IDL interface &quot;Cart&quot;
  /// </summary>
  [System.Serializable]
  public class CartPOATie : Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA {
    // Constructors
    public CartPOATie(Com.Elrevia.Examples.Ejb.Shoppingcart.CartOperations tieObject) {
      this._tie = tieObject;
    }

    public CartPOATie(Com.Elrevia.Examples.Ejb.Shoppingcart.CartOperations tieObject, Org.Omg.PortableServer.POA poa) {
      this._tie = tieObject;
      this._poa = poa;
    }

    public override Com.Elrevia.Examples.Ejb.Shoppingcart.Cart _This() {
      return Com.Elrevia.Examples.Ejb.Shoppingcart.CartHelper.Narrow(_This_Object());
    }

    public override Com.Elrevia.Examples.Ejb.Shoppingcart.Cart _This(Org.Omg.CORBA.ORB orb) {
      return Com.Elrevia.Examples.Ejb.Shoppingcart.CartHelper.Narrow(_This_Object(orb));
    }

    private Com.Elrevia.Examples.Ejb.Shoppingcart.CartOperations _tie;
    private Org.Omg.PortableServer.POA _poa;

    /// <summary>
    /// Lets the target be swapped after construction; every request after the swap reaches the new
    /// object, and a null target makes each forwarded call throw NullReferenceException.
    /// </summary>
    public Com.Elrevia.Examples.Ejb.Shoppingcart.CartOperations _delegate {
      get {
        return _tie;
      }

      set {
        _tie = value;
      }
    }

    public override Org.Omg.PortableServer.POA _Default_POA() {
      // A null _poa, as the one-argument constructor leaves it, falls back to the Servant default.
      if (_poa != null) {
        return _poa;
      }
      else {
        return base._Default_POA();
      }
    }

    public override void AddItem(Com.Elrevia.Examples.Ejb.Shoppingcart.Item arg0) {
       _tie.AddItem(arg0);
    }

    public override void RemoveItem(Com.Elrevia.Examples.Ejb.Shoppingcart.Item arg0) {
       _tie.RemoveItem(arg0);
    }

    public override float totalPrice {
      get {
        return _tie.totalPrice;
      }
    }

    public override J2ee.Java.Util.List contents {
      get {
        return _tie.contents;
      }
    }

    public override void Purchase() {
       _tie.Purchase();
    }

    public override Com.Elrevia.Examples.Ejb.Shoppingcart.Book book {
      get {
        return _tie.book;
      }
    }

    public override Com.Elrevia.Examples.Ejb.Shoppingcart.CompactDisc compactDisc {
      get {
        return _tie.compactDisc;
      }
    }

    public override void Remove() {
       _tie.Remove();
    }

    public override Org.Omg.CORBA.Any primaryKey {
      get {
        return _tie.primaryKey;
      }
    }

    public override J2ee.Javax.Ejb.EJBHome EJBHome {
      get {
        return _tie.EJBHome;
      }
    }

    /// <summary>
    /// The identity comparison is left entirely to the target; this class adds no check of its own.
    /// </summary>
    public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) {
       return _tie.IsIdentical(arg0);
    }

    public override J2ee.Javax.Ejb.Handle handle {
      get {
        return _tie.handle;
      }
    }
  }
} // class CartPOATie
