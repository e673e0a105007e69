/*
 * Delegation-style servant for CustomerProgRefresh. Each abstract member of CustomerProgRefreshPOA
 * forwards to a wrapped CustomerProgRefreshOperations object, and the inherited _Invoke does the
 * request decoding and reply encoding. The wrapped object can be replaced at any time through
 * _delegate. An optional POA given to the constructor overrides the default POA.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.PortableInterceptor;
  [System.Serializable()]public class CustomerProgRefreshPOATie : CustomerProgRefreshPOA
  {
    // Constructors

    private CustomerProgRefreshOperations _tie;
    private Org.Omg.PortableServer.POA _poa;
    /// <summary>
    /// Without a POA argument, _poa stays null and _Default_POA defers to the base class.
    /// </summary>
    public CustomerProgRefreshPOATie(CustomerProgRefreshOperations tieObject)
    {
      this._tie = tieObject;
    } // CTOR
    public CustomerProgRefreshPOATie(CustomerProgRefreshOperations tieObject, Org.Omg.PortableServer.POA poa)
    {
      this._tie = tieObject;
      this._poa = poa;
    } // CTOR
    public override CustomerProgRefresh _This() {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerProgRefreshHelper.Narrow(this._This_Object());
    }
    public override CustomerProgRefresh _This(Org.Omg.CORBA.ORB orb) {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerProgRefreshHelper.Narrow(this._This_Object(orb));
    }
    /// <summary>
    /// Every forwarded member reads _tie at call time, so a newly set delegate takes effect for the
    /// next request.
    /// </summary>
    public CustomerProgRefreshOperations _delegate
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
    /// Balance comes straight from the delegate on each request; nothing is cached here.
    /// </summary>
    public override double balance
    {
      get {
        return _tie.balance;
      }
    }

    public override void Remove()
    {
      _tie.Remove();
    } // Remove

    public override Org.Omg.CORBA.Any primaryKey
    {
      get {
        return _tie.primaryKey;
      }
    }

    public override J2ee.Javax.Ejb.EJBHome EJBHome
    {
      get {
        return _tie.EJBHome;
      }
    }

    public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
    {
      return _tie.IsIdentical(arg0);
    } // IsIdentical

    public override J2ee.Javax.Ejb.Handle handle
    {
      get {
        return _tie.handle;
      }
    }

  } // class CustomerProgRefreshPOATie
}
