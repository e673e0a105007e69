/*
 * Tie servant that reuses the request dispatch of AccountHomePOA and forwards every home operation
 * and attribute to a separate AccountHomeOperations object held in _impl. The implementing class
 * therefore does not have to derive from Servant. A POA passed to the constructor is used as this
 * servant's default POA.
 */
using System;
using J2ee.Javax.Ejb;

namespace J2ee {

[Serializable]
public class AccountHomePOATie : AccountHomePOA
{
  private AccountHomeOperations _impl;
  private Org.Omg.PortableServer.POA _poa;

  public AccountHomePOATie(AccountHomeOperations impl) 
  {
    _impl = impl;
  }

  public AccountHomePOATie(AccountHomeOperations impl, Org.Omg.PortableServer.POA poa) 
  {
    _impl = impl;
    _poa = poa;
  }

  public override AccountHome _This() 
  {
    return AccountHomeHelper.Narrow(_This_Object());
  }

  public override AccountHome _This(Org.Omg.CORBA.ORB orb) 
  {
    return AccountHomeHelper.Narrow(_This_Object(orb));
  }

  /// <summary>
  /// Setting _delegate redirects all later forwarded calls to the new object while the tie stays
  /// the same servant.
  /// </summary>
  public AccountHomeOperations _delegate 
  {
    set {
      _impl = value;
    }
    get {
      return _impl;
    }
  }

  /// <summary>
  /// Falls back to the base class's default POA when none was passed, as happens with the
  /// one-argument constructor.
  /// </summary>
  public override Org.Omg.PortableServer.POA _Default_POA()
  {
    if (_poa != null)
    {
      return _poa;
    }
    else
    {
      return base._Default_POA();
    }
  }

  public override Account Create(string arg0, float arg1) 
  {
    return _impl.Create(arg0, arg1);
  }

  public override Account FindByPrimaryKey(string arg0) 
  {
    return _impl.FindByPrimaryKey(arg0);
  }

  public override J2ee.Java.Util.Enumeration FindAllAccounts() 
  {
    return _impl.FindAllAccounts();
  }

  public override void Remove(Org.Omg.CORBA.Any arg0) 
  {
    _impl.Remove(arg0);
  }

  public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
  {
    get 
    {
      return _impl.EJBMetaData;
    }
  }

  public override void Remove(J2ee.Javax.Ejb.Handle arg0) 
  {
    _impl.Remove(arg0);
  }

  public override J2ee.Javax.Ejb.HomeHandle homeHandle
  {
    get 
    {
      return _impl.homeHandle;
    }
  }
}

}
