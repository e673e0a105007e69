/*
 * Tie servant for Nameable: it keeps a NameableOperations target in _tie and answers every
 * operation, the name attribute included, by forwarding to it.
 */
using System;
using Org.Omg.CORBA;

[Serializable()]
public class NameablePOATie : NameablePOA
{
  private NameableOperations _tie;
  private Org.Omg.PortableServer.POA _poa;

  public NameablePOATie(NameableOperations tieObject)
  {
    _tie = tieObject;
  }

  public NameablePOATie(NameableOperations tieObject, Org.Omg.PortableServer.POA poa)
  {
    _tie = tieObject;
    _poa = poa;
  }

  public override Nameable _This()
  {
    return NameableHelper.Narrow(_This_Object());
  }

  public override Nameable _This(ORB orb)
  {
    return NameableHelper.Narrow(_This_Object(orb));
  }

  /// <summary>
  /// Replacing the target affects each call dispatched after the change.
  /// </summary>
  public NameableOperations _delegate
  {
    get { return _tie; }
    set { _tie = value; }
  }

  /// <summary>
  /// Uses the POA given to the constructor if there is one; otherwise the base default.
  /// </summary>
  public override Org.Omg.PortableServer.POA _Default_POA()
  {
    if (_poa != null)
      return _poa;
    else
      return base._Default_POA();
  }

  /// <summary>
  /// Forwards the read each time, so the value is never cached here.
  /// </summary>
  public override string name
  {
    get { return _tie.name; }
  }

		public override void
		Remove ()
		{
			_tie.Remove();
		}

  public override Any primaryKey
  {
    get { return _tie.primaryKey; }
  }

  public override J2ee.Javax.Ejb.EJBHome EJBHome
  {
    get { return _tie.EJBHome; }
  }

  public override bool IsIdentical (J2ee.Javax.Ejb.EJBObject obj)
  {
    return _tie.IsIdentical(obj);
  }

  public override J2ee.Javax.Ejb.Handle handle
  {
    get { return _tie.handle; }
  }

} // class NameablePOATie
