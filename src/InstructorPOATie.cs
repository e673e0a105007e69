/*
 * Server-side tie that lets any InstructorOperations implementation act as an Instructor servant:
 * every attribute and operation is forwarded to _tie, and _This narrows the activated reference
 * back to Instructor.
 */
using System;
using J2ee.Javax.Ejb;
using J2ee.Javax.Ejb.CORBA;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.PortableServer;

[Serializable()]
public class InstructorPOATie : InstructorPOA
{
  /// <summary>
  /// Target of every forwarded call; a null _tie makes each member throw NullReferenceException.
  /// </summary>
  private InstructorOperations _tie;
  /// <summary>
  /// Left null by the one-argument constructor, in which case _Default_POA falls back to the base
  /// class's POA.
  /// </summary>
  private global::Org.Omg.PortableServer.POA _poa;

  public InstructorPOATie(InstructorOperations tieObject)
  {
    _tie = tieObject;
  }

  public InstructorPOATie(InstructorOperations tieObject, global::Org.Omg.PortableServer.POA poa)
  {
    _tie = tieObject;
    _poa = poa;
  }

  override public Instructor _This() 
  {
       return InstructorHelper.Narrow(_This_Object()) ; 
  }

  override public Instructor _This(global::Org.Omg.CORBA.ORB orb)
  {
		return InstructorHelper.Narrow(_This_Object(orb));
	}

  /// <summary>
  /// Swapping the delegate changes which object answers all later calls on this servant.
  /// </summary>
  public InstructorOperations _delegate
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

  override public global::Org.Omg.PortableServer.POA _Default_POA() 
  {
    if (_poa != null) {
          return _poa;
    }
    else {
          return base._Default_POA();
    }
  }


  /// <summary>
  /// id and SSNumber have getters only; the other Instructor fields pass both get and set through.
  /// </summary>
  override public int id { get { return _tie.id;}}
  override public string name { get { return _tie.name;} set {_tie.name = value;}}
  override public string SSNumber { get { return _tie.SSNumber;}}
  override public Address address { get { return _tie.address;} set {_tie.address = value;}}
  override public string department { get { return _tie.department;} set {_tie.department = value;}}
  override public float salary { get { return _tie.salary;} set {_tie.salary = value;}}
  override public void Remove() { _tie.Remove();}
  override public global::Org.Omg.CORBA.Any primaryKey { get { return _tie.primaryKey;}}
  override public J2ee.Javax.Ejb.EJBHome EJBHome { get { return _tie.EJBHome;}}
  override public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) { return _tie.IsIdentical(arg0);}
  override public J2ee.Javax.Ejb.Handle handle { get { return _tie.handle;}}

}
