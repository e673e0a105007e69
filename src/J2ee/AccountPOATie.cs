/*
 * Tie servant for a single account. AccountPOA's dispatch calls these overrides, which forward
 * balance reads and writes and each EJB object member to the AccountOperations object in _impl. A
 * POA supplied at construction is returned as the default POA in place of the base one.
 */
using System;
using J2ee.Javax.Ejb;

namespace J2ee {

[Serializable]
public class AccountPOATie : AccountPOA
{
  private AccountOperations _impl;
  private Org.Omg.PortableServer.POA _poa;

  public AccountPOATie(AccountOperations impl) 
  {
    _impl = impl;
  }

  public AccountPOATie(AccountOperations impl, Org.Omg.PortableServer.POA poa) 
  {
    _impl = impl;
    _poa = poa;
  }

  public override Account _This() 
  {
    return AccountHelper.Narrow(_This_Object());
  }

  public override Account _This(Org.Omg.CORBA.ORB orb) 
  {
    return AccountHelper.Narrow(_This_Object(orb));
  }

  /// <summary>
  /// Replacing the delegate sends every later call to the new object, including balance reads and
  /// writes.
  /// </summary>
  public AccountOperations _delegate 
  {
    set {
      _impl = value;
    }
    get {
      return _impl;
    }
  }

  /// <summary>
  /// Returns the POA given to the two-argument constructor, or the base default when none was
  /// given.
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

  public override float balance
  {
    set {
      _impl.balance = value;
    }
    get {
      return _impl.balance;
    }
  }

  public override void Remove() 
  {
    _impl.Remove();
  }

  public override Org.Omg.CORBA.Any primaryKey
  {
    get 
    {
      return _impl.primaryKey;
    }
  }

  public override J2ee.Javax.Ejb.EJBHome EJBHome
  {
    get 
    {
      return _impl.EJBHome;
    }
  }

  public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) 
  {
    return _impl.IsIdentical(arg0);
  }

  public override J2ee.Javax.Ejb.Handle handle
  {
    get 
    {
      return _impl.handle;
    }
  }
}

}
