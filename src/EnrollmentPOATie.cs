/*
 * Tie servant for a single enrollment: each operation of EnrollmentPOA is passed to the
 * EnrollmentOperations object held in _tie, which can be swapped through _delegate.
 */
using System;
using Org.Omg.CORBA;

[Serializable()]
public class EnrollmentPOATie : EnrollmentPOA
{
  private EnrollmentOperations _tie;
  private Org.Omg.PortableServer.POA _poa;

  public EnrollmentPOATie(EnrollmentOperations tieObject)
  {
    _tie = tieObject;
  }

  public EnrollmentPOATie(EnrollmentOperations tieObject, Org.Omg.PortableServer.POA poa)
  {
    _tie = tieObject;
    _poa = poa;
  }

  public override Enrollment _This()
  {
    return EnrollmentHelper.Narrow(_This_Object());
  }

  public override Enrollment _This(ORB orb)
  {
    return EnrollmentHelper.Narrow(_This_Object(orb));
  }

  public EnrollmentOperations _delegate
  {
    get { return _tie; }
    set { _tie = value; }
  }

  /// <summary>
  /// A POA given to the constructor takes precedence; otherwise the servant's base default is used.
  /// </summary>
  public override Org.Omg.PortableServer.POA _Default_POA()
  {
    if (_poa != null)
      return _poa;
    else
      return base._Default_POA();
  }
		/// <summary>
		/// Exceptions from the target, including RemoveEx, reach the base dispatcher unchanged.
		/// </summary>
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

} // class EnrollmentPOATie
