/*
 * Tie servant for BuyerHome: instead of being subclassed, it forwards every BuyerHome operation to
 * a separate BuyerHomeOperations object, so the skeleton's dispatch reaches that object. An
 * optional POA given at construction overrides the default that _Default_POA returns.
 */
namespace Com.Elrevia.Examples.Ejb.Order {
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.PortableServer;
  using J2ee.Javax.Ejb;

  [Serializable]
  public class BuyerHomePOATie : BuyerHomePOA {
    private BuyerHomeOperations _tie;
    private POA _poa;
    public BuyerHomePOATie( BuyerHomeOperations tieObject ) {
      this._tie = tieObject;
    }
    public BuyerHomePOATie( BuyerHomeOperations tieObject, POA poa ) {
      this._tie = tieObject;
      this._poa = poa;
    }
    public override BuyerHome _This( ) {
      return BuyerHomeHelper.Narrow( _This_Object( ) );
    }
    public override BuyerHome _This( ORB orb ) {
      return BuyerHomeHelper.Narrow( _This_Object( orb ) );
    }
    /// <summary>
    /// The target can be replaced at any time, and calls made after the swap go to the new object.
    /// Nothing checks it for null, so a null target makes each forwarded call fail.
    /// </summary>
    public BuyerHomeOperations _delegate {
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
    public override Buyer Create( ) {
      return _tie.Create( );
    }
    public override void Remove( Org.Omg.CORBA.Any arg0 ) {
      _tie.Remove( arg0 );
    }
    public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData {
      get {
        return _tie.EJBMetaData;
      }
    }
    public override void Remove( J2ee.Javax.Ejb.Handle arg0 ) {
      _tie.Remove( arg0 );
    }
    public override J2ee.Javax.Ejb.HomeHandle homeHandle {
      get {
        return _tie.homeHandle;
      }
    }
  }
} // namespace
