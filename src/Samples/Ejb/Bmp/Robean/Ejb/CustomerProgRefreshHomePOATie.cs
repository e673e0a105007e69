/*
 * Delegation-style servant for CustomerProgRefreshHome. It wraps a
 * CustomerProgRefreshHomeOperations object and forwards every home operation to it, including both
 * Remove overloads. The inherited skeleton performs all dispatching and marshalling. A POA
 * supplied at construction becomes the default POA; otherwise the base class decides.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.PortableInterceptor;
  [System.Serializable()]public class CustomerProgRefreshHomePOATie : CustomerProgRefreshHomePOA
  {
    // Constructors

    private CustomerProgRefreshHomeOperations _tie;
    private Org.Omg.PortableServer.POA _poa;
    /// <summary>
    /// Leaves _poa null, so the base Servant's default POA is used.
    /// </summary>
    public CustomerProgRefreshHomePOATie(CustomerProgRefreshHomeOperations tieObject)
    {
      this._tie = tieObject;
    } // CTOR
    public CustomerProgRefreshHomePOATie(CustomerProgRefreshHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
    {
      this._tie = tieObject;
      this._poa = poa;
    } // CTOR
    public override CustomerProgRefreshHome _This() {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerProgRefreshHomeHelper.Narrow(this._This_Object());
    }
    public override CustomerProgRefreshHome _This(Org.Omg.CORBA.ORB orb) {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerProgRefreshHomeHelper.Narrow(this._This_Object(orb));
    }
    /// <summary>
    /// Replacing the delegate affects every later forwarded call. It must be non-null before
    /// requests arrive, or each forward throws NullReferenceException.
    /// </summary>
    public CustomerProgRefreshHomeOperations _delegate
    {
      get {
        return this._tie;
      }
      set {
        this._tie = value;
      }
    } // _delegate
    public override Org.Omg.PortableServer.POA _Default_POA()
    {
      if(_poa != null)   return _poa;
      else   return base._Default_POA();
    
    } // _Default_POA

    /// <summary>
    /// Any FinderEx from the delegate passes through unchanged to the skeleton's handler, which
    /// turns it into an exception reply.
    /// </summary>
    public override CustomerProgRefresh FindByPrimaryKey(Samples.Ejb.Bmp.Robean.Ejb.PKString1 arg0)
    {
      return _tie.FindByPrimaryKey(arg0);
    } // FindByPrimaryKey
    public override void Remove(Org.Omg.CORBA.Any arg0)
    {
      _tie.Remove(arg0);
    } // Remove

    public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
    {
      get {
        return _tie.EJBMetaData;
      }
    }

    public override void Remove(J2ee.Javax.Ejb.Handle arg0)
    {
      _tie.Remove(arg0);
    } // Remove

    public override J2ee.Javax.Ejb.HomeHandle homeHandle
    {
      get {
        return _tie.homeHandle;
      }
    }

  } // class CustomerProgRefreshHomePOATie
}
