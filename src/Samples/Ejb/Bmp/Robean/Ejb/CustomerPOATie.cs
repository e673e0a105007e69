/*
 * Delegation-style servant for Customer. Instead of subclassing CustomerPOA with business logic, a
 * caller wraps any CustomerOperations implementation; every abstract member forwards to that
 * wrapped object, while the inherited _Invoke still does all request decoding and reply encoding.
 * An optional POA given to the constructor overrides the default POA.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.PortableInterceptor;
  [System.Serializable()]public class CustomerPOATie : CustomerPOA
  {
    // Constructors

    private CustomerOperations _tie;
    private Org.Omg.PortableServer.POA _poa;
    /// <summary>
    /// With this constructor _poa stays null, so _Default_POA falls back to the base class's
    /// choice.
    /// </summary>
    public CustomerPOATie(CustomerOperations tieObject)
    {
      this._tie = tieObject;
    } // CTOR
    public CustomerPOATie(CustomerOperations tieObject, Org.Omg.PortableServer.POA poa)
    {
      this._tie = tieObject;
      this._poa = poa;
    } // CTOR
    public override Customer _This() {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerHelper.Narrow(this._This_Object());
    }
    public override Customer _This(Org.Omg.CORBA.ORB orb) {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerHelper.Narrow(this._This_Object(orb));
    }
    /// <summary>
    /// Setting the delegate redirects all later calls at once. A null delegate makes every
    /// forwarded member throw NullReferenceException.
    /// </summary>
    public CustomerOperations _delegate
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
      // A POA given at construction takes precedence; otherwise the base Servant decides.
      if(_poa != null)   return _poa;
      else   return base._Default_POA();
    
    } // _Default_POA

    public override double balance
    {
      get {
        return _tie.balance;
      }
    }

    public override void DoCredit(double arg0)
    {
      _tie.DoCredit(arg0);
    } // DoCredit
    public override void DoDebit(double arg0)
    {
      _tie.DoDebit(arg0);
    } // DoDebit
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

  } // class CustomerPOATie
}
