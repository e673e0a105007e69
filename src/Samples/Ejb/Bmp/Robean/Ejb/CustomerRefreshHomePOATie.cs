/*
 * Delegation servant for CustomerRefreshHome. It inherits request dispatch from
 * CustomerRefreshHomePOA and forwards every operation to a separate CustomerRefreshHomeOperations
 * object, so the implementation need not derive from Servant. A POA supplied at construction
 * becomes the default POA for this servant.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.PortableServer;

namespace Samples.Ejb.Bmp.Robean.Ejb
{
  [Serializable]
  public class CustomerRefreshHomePOATie: CustomerRefreshHomePOA
  {
    private CustomerRefreshHomeOperations _tie;
    private Org.Omg.PortableServer.POA _poa;

    /// <summary>
    /// Leaves _poa null, so _Default_POA falls back to the base class choice.
    /// </summary>
    public CustomerRefreshHomePOATie(CustomerRefreshHomeOperations tieObject)
    {
      _tie = tieObject;
    }
    public CustomerRefreshHomePOATie(CustomerRefreshHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
    {
      _tie = tieObject;
      _poa = poa;
    }
    public override CustomerRefreshHome _This()
    {
      return CustomerRefreshHomeHelper.Narrow(_This_Object());
    }
    public override CustomerRefreshHome _This(Org.Omg.CORBA.ORB orb)
    {
      return CustomerRefreshHomeHelper.Narrow(_This_Object(orb));
    }
    /// <summary>
    /// Replacing the delegate redirects every later request. A null delegate makes each forwarded
    /// member throw NullReferenceException.
    /// </summary>
    public CustomerRefreshHomeOperations _delegate
    {
      get {
        return _tie;
      }
      set {
        _tie = value;
      } 
    }
    /// <summary>
    /// Passing a null POA to the second constructor behaves the same as using the first
    /// constructor.
    /// </summary>
    public override Org.Omg.PortableServer.POA _Default_POA()
    {
      if (_poa != null)
        return _poa;
      else
        return base._Default_POA();
    }
    
    /// <summary>
    /// Exceptions from the delegate pass through unchanged, so the inherited handlers still turn
    /// FinderEx and RemoveEx into exception replies.
    /// </summary>
    public override Samples.Ejb.Bmp.Robean.Ejb.CustomerRefresh FindByPrimaryKey(string arg0)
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
