/*
 * Tie servant for AccountHome. It inherits AccountHomePOA's request dispatch and forwards every
 * home operation to a separate AccountHomeOperations object held in _tie, so the implementation
 * need not derive from the servant class.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{


using System;

[System.Serializable]
public class AccountHomePOATie : AccountHomePOA
{

  public AccountHomePOATie(AccountHomeOperations tieObject)
  {
	  // _poa stays null with this constructor, so _Default_POA falls back to the base class.
	  _tie = tieObject;
  }

  public AccountHomePOATie(AccountHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
  {
	  _tie = tieObject;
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
  /// Setting this swaps the target object for all later forwarded calls.
  /// </summary>
  public AccountHomeOperations _delegate
  {
	  get
	  {
		  return _tie;
	  }
	  set
	  {
		  _tie = value;
	  }
  }
  public override Org.Omg.PortableServer.POA _Default_POA()
  {
	  // A POA given to the constructor takes precedence over the inherited default.
	  if(_poa != null)
	  		return _poa;
	  else
		  return base._Default_POA();
  }

  public override Com.Elrevia.Examples.Ejb.Bank.Account Create(string arg0, float arg1)
  {
    // Like every other override here, this passes its arguments to _tie unchanged and returns what
    // it returns.
    return _tie.Create( arg0,arg1);

  }

  public override Com.Elrevia.Examples.Ejb.Bank.Account FindByPrimaryKey(Com.Elrevia.Examples.Ejb.Bank.AccountPK arg0)
  {
    return _tie.FindByPrimaryKey( arg0);

  }

  public override J2ee.Java.Util.Collection FindAccountsLargerThan(float arg0)
  {
    return _tie.FindAccountsLargerThan( arg0);

  }

  public override void Remove(Org.Omg.CORBA.Any arg0)
  {
    _tie.Remove( arg0);

  }

  public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
  { get {
    return _tie.EJBMetaData;
    }
  }
  public override void Remove(J2ee.Javax.Ejb.Handle arg0)
  {
    _tie.Remove( arg0);

  }

  public override J2ee.Javax.Ejb.HomeHandle homeHandle
  { get {
    return _tie.homeHandle;
    }
  }
  private AccountHomeOperations _tie;
  private Org.Omg.PortableServer.POA _poa;
}
}
