/*
 * Tie servant for Buyer. It inherits the skeleton's dispatch from BuyerPOA and implements each
 * abstract member by forwarding the same arguments to a separate BuyerOperations object, returning
 * that object's result unchanged. A POA may be supplied at construction to override the default
 * one; otherwise the base class decides.
 */
namespace Com.Elrevia.Examples.Ejb.Order {
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.PortableServer;
  using J2ee.Javax.Ejb;

  [Serializable]
  public class BuyerPOATie : BuyerPOA {
    /// <summary>
    /// Target of every forwarded call, set by either constructor or through _delegate. Nothing
    /// checks it for null, so it must be set before the first request is dispatched.
    /// </summary>
    private BuyerOperations _tie;
    /// <summary>
    /// Null unless the two-argument constructor was used; when it is set, _Default_POA returns it.
    /// </summary>
    private POA _poa;
    public BuyerPOATie( BuyerOperations tieObject ) {
      this._tie = tieObject;
    }
    public BuyerPOATie( BuyerOperations tieObject, POA poa ) {
      this._tie = tieObject;
      this._poa = poa;
    }
    public override Buyer _This( ) {
      return BuyerHelper.Narrow( _This_Object( ) );
    }
    public override Buyer _This( ORB orb ) {
      return BuyerHelper.Narrow( _This_Object( orb ) );
    }
    /// <summary>
    /// Swapping the target redirects all later calls to the new object, including those dispatched
    /// through the shared operation table.
    /// </summary>
    public BuyerOperations _delegate {
      get {
        return _tie;
      }
      set {
        _tie = value;
      }
    }
    public override POA _Default_POA( ) {
      if ( _poa != null )
        return _poa;
      return base._Default_POA( );
    }
    public override void CreateOrder( Com.Elrevia.Examples.Ejb.Order.OrderValue arg0 ) {
      _tie.CreateOrder( arg0 );
    }
    public override void CreateLineItem( Com.Elrevia.Examples.Ejb.Order.LineItemValue arg0 ) {
      _tie.CreateLineItem( arg0 );
    }
    public override void AttachLineItemToOrder( int arg0, int arg1 ) {
      _tie.AttachLineItemToOrder( arg0, arg1 );
    }
    public override Com.Elrevia.Examples.Ejb.Order.OrderValue FindOrderByLastName( string
    arg0 ) {
      return _tie.FindOrderByLastName( arg0 );
    }
    public override J2ee.Java.Util.Collection FindOrdersWithoutLineItems( ) {
      return _tie.FindOrdersWithoutLineItems( );
    }
    public override J2ee.Java.Util.Collection FindAllOrders( ) {
      return _tie.FindAllOrders( );
    }
    public override J2ee.Java.Util.Collection FindLineItemsOrderedBy( string arg0,
    string arg1 ) {
      return _tie.FindLineItemsOrderedBy( arg0, arg1 );
    }
    public override J2ee.Java.Util.Collection FindLineItemsByAddress( string arg0 ) {
      return _tie.FindLineItemsByAddress( arg0 );
    }
    public override J2ee.Java.Util.Collection FindAllLineItems( ) {
      return _tie.FindAllLineItems( );
    }
    public override J2ee.Java.Util.Hashtable FindOrderedProductNamesAndQuantitiesBy( string
    arg0, string arg1 ) {
      return _tie.FindOrderedProductNamesAndQuantitiesBy( arg0, arg1 );
    }
    public override void RemoveAllOrders( ) {
      _tie.RemoveAllOrders( );
    }
    public override int totalLineItemQuantity {
      get {
        return _tie.totalLineItemQuantity;
      }
    }
    /// <summary>
    /// A RemoveEx thrown by the target passes through unchanged, so the skeleton still turns it
    /// into an exception reply.
    /// </summary>
    public override void Remove( ) {
      _tie.Remove( );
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
    public override bool IsIdentical( J2ee.Javax.Ejb.EJBObject arg0 ) {
      return _tie.IsIdentical( arg0 );
    }
    public override J2ee.Javax.Ejb.Handle handle {
      get {
        return _tie.handle;
      }
    }
  }
} // namespace
