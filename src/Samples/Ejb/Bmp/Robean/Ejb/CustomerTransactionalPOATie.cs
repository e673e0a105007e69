/*
 * Delegation servant for CustomerTransactional. It reuses the dispatch logic of
 * CustomerTransactionalPOA and forwards every attribute read and operation to a
 * CustomerTransactionalOperations object stored in _tie. An optional POA given at construction
 * replaces the default POA.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.PortableServer;

namespace Samples.Ejb.Bmp.Robean.Ejb
{
  [Serializable]
  public class CustomerTransactionalPOATie: CustomerTransactionalPOA
  {
    private CustomerTransactionalOperations _tie;
    private Org.Omg.PortableServer.POA _poa;

    /// <summary>
    /// Leaves _poa null, so the base class default POA applies.
    /// </summary>
    public CustomerTransactionalPOATie(CustomerTransactionalOperations tieObject)
    {
      _tie = tieObject;
    }
    public CustomerTransactionalPOATie(CustomerTransactionalOperations tieObject, Org.Omg.PortableServer.POA poa)
    {
      _tie = tieObject;
      _poa = poa;
    }
    public override CustomerTransactional _This()
    {
      return CustomerTransactionalHelper.Narrow(_This_Object());
    }
    public override CustomerTransactional _This(Org.Omg.CORBA.ORB orb)
    {
      return CustomerTransactionalHelper.Narrow(_This_Object(orb));
    }
    /// <summary>
    /// Setting this redirects all later requests to the new object. Setting it to null makes each
    /// forwarded member throw NullReferenceException.
    /// </summary>
    public CustomerTransactionalOperations _delegate
    {
      get {
        return _tie;
      }
      set {
        _tie = value;
      } 
    }
    /// <summary>
    /// Passing a null POA to the second constructor gives the same behaviour as the first
    /// constructor.
    /// </summary>
    public override Org.Omg.PortableServer.POA _Default_POA()
    {
      if (_poa != null)
        return _poa;
      else
        return base._Default_POA();
    }
    
    public override double balance
    {
      get {
        return _tie.balance;
      }
    }
    /// <summary>
    /// A RemoveEx raised by the delegate propagates unchanged, so the inherited handler can turn it
    /// into an exception reply.
    /// </summary>
    public override void Remove()
    {
      _tie.Remove();
    }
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
    }
    public override J2ee.Javax.Ejb.Handle handle
    {
      get {
        return _tie.handle;
      }
    }
  }
}
