/*
 * Servant that implements every abstract operation of EnrollmentHomePOA by forwarding it to a
 * separate EnrollmentHomeOperations object. The base class's dispatch therefore reaches that
 * object even though the object does not derive from the servant class. The target can be replaced
 * through _delegate.
 */
using System;
using Org.Omg.CORBA;

[Serializable()]
public class EnrollmentHomePOATie : EnrollmentHomePOA
{
  private EnrollmentHomeOperations _tie;
  private Org.Omg.PortableServer.POA _poa;

  public EnrollmentHomePOATie(EnrollmentHomeOperations tieObject)
  {
    _tie = tieObject;
  }

  public EnrollmentHomePOATie(EnrollmentHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
  {
    _tie = tieObject;
    _poa = poa;
  }

  public override EnrollmentHome _This()
  {
    return EnrollmentHomeHelper.Narrow(_This_Object());
  }

  public override EnrollmentHome _This(ORB orb)
  {
    return EnrollmentHomeHelper.Narrow(_This_Object(orb));
  }

  public EnrollmentHomeOperations _delegate
  {
    get { return _tie; }
    set { _tie = value; }
  }

  /// <summary>
  /// A POA passed to the constructor takes precedence; otherwise the base default is used.
  /// </summary>
  public override Org.Omg.PortableServer.POA _Default_POA()
  {
    if (_poa != null)
      return _poa;
    else
      return base._Default_POA();
  }
		/// <summary>
		/// Arguments and results pass through unchanged; a null target throws
		/// NullReferenceException.
		/// </summary>
		public override Enrollment
		Create (Student student, Course course)
		{
			return _tie.Create(student, course);
		}

		public override Enrollment
		FindByPrimaryKey (EnrollmentPK primaryKey)
		{
			return _tie.FindByPrimaryKey(primaryKey);
		}

		public override void
		Remove (Any key)
		{
			_tie.Remove(key);
		}

  public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
  {
    get { return _tie.EJBMetaData; }
  }

		public override void
		Remove (J2ee.Javax.Ejb.Handle handle)
		{
			_tie.Remove(handle);
		}

  public override J2ee.Javax.Ejb.HomeHandle homeHandle
  {
    get { return _tie.homeHandle; }
  }

} // class EnrollmentHomePOATie
