/*
 * Delegation servant for CustomerTransactionalHome. It inherits request dispatch from
 * CustomerTransactionalHomePOA and forwards each operation and attribute read to a
 * CustomerTransactionalHomeOperations object, so the implementation need not be a Servant. A POA
 * passed at construction overrides the default POA.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.PortableServer;

namespace Samples.Ejb.Bmp.Robean.Ejb
{
  [Serializable]
  public class CustomerTransactionalHomePOATie: CustomerTransactionalHomePOA
  {
    private CustomerTransactionalHomeOperations _tie;
    private Org.Omg.PortableServer.POA _poa;

    /// <summary>
    /// Leaves _poa null, so _Default_POA uses the base class result.
    /// </summary>
    public CustomerTransactionalHomePOATie(CustomerTransactionalHomeOperations tieObject)
    {
      _tie = tieObject;
    }
    public CustomerTransactionalHomePOATie(CustomerTransactionalHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
    {
      _tie = tieObject;
      _poa = poa;
    }
    public override CustomerTransactionalHome _This()
    {
      return CustomerTransactionalHomeHelper.Narrow(_This_Object());
    }
    public override CustomerTransactionalHome _This(Org.Omg.CORBA.ORB orb)
    {
      return CustomerTransactionalHomeHelper.Narrow(_This_Object(orb));
    }
    /// <summary>
    /// Replacing the delegate redirects every later request. A null delegate makes each forwarded
    /// member throw NullReferenceException.
    /// </summary>
    public CustomerTransactionalHomeOperations _delegate
    {
      get {
        return _tie;
      }
      set {
        _tie = value;
      } 
    }
    /// <summary>
    /// A null POA given to the second constructor falls through to the base class, the same as
    /// using the first constructor.
    /// </summary>
    public override Org.Omg.PortableServer.POA _Default_POA()
    {
      if (_poa != null)
        return _poa;
      else
        return base._Default_POA();
    }
    
    /// <summary>
    /// Exceptions from the delegate are not caught here, so the inherited handler can still turn a
    /// FinderEx into an exception reply.
    /// </summary>
    public override Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional FindByPrimaryKey(string arg0)
    {
      return _tie.FindByPrimaryKey(arg0);
    }
    public override void Remove(Org.Omg.CORBA.Any arg0)
    {
      _tie.Remove(arg0);
    }
    public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
    {
      get {
        return _tie.EJBMetaData;
      }
    }
    public override void Remove(J2ee.Javax.Ejb.Handle arg0)
    {
      _tie.Remove(arg0);
    }
    public override J2ee.Javax.Ejb.HomeHandle homeHandle
    {
      get {
        return _tie.homeHandle;
      }
    }
  }
}
