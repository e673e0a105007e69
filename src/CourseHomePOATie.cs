/*
 * Lets any CourseHomeOperations object serve requests without inheriting from CourseHomePOA: the
 * inherited _Invoke dispatch calls these overrides, and each one forwards its arguments and result
 * unchanged to the wrapped _tie object.
 */
using System;
  [Serializable()]
  public class CourseHomePOATie:CourseHomePOA {
    private CourseHomeOperations _tie;
    private Org.Omg.PortableServer.POA _poa;
    public CourseHomePOATie(CourseHomeOperations tieObject) {
      _tie = tieObject;
    }
    public CourseHomePOATie(CourseHomeOperations tieObject, Org.Omg.PortableServer.POA poa) {
      _tie = tieObject;
      _poa = poa;
    }
    public override CourseHome _This() {
      return CourseHomeHelper.Narrow(_This_Object());
    }
    public override CourseHome _This(Org.Omg.CORBA.ORB orb) {
      return CourseHomeHelper.Narrow(_This_Object(orb));
    }
    /// <summary>
    /// Setting _delegate changes the target of every later forwarded call; while _tie is null, the
    /// forwarding members throw NullReferenceException.
    /// </summary>
    public CourseHomeOperations _delegate {
      get{ return _tie;}
      set{ _tie = value;}
    }
    /// <summary>
    /// Uses the POA passed to the two-argument constructor when there is one, else falls back to
    /// the base servant's default.
    /// </summary>
    public override Org.Omg.PortableServer.POA _Default_POA() {
      if (_poa != null) return _poa;
      else                    return base._Default_POA();
    }
    public override Course Create(string arg0, int arg1, string arg2) {return _tie.Create(arg0, arg1, arg2);}
    public override Course FindByPrimaryKey(CoursePK arg0) {return _tie.FindByPrimaryKey(arg0);}
    public override J2ee.Java.Util.Collection FindAll() {return _tie.FindAll();}
    public override J2ee.Java.Util.Collection FindByStudent(Student arg0) {return _tie.FindByStudent(arg0);}
    public override void Remove(Org.Omg.CORBA.Any arg0) {_tie.Remove(arg0);}
    public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData { get{ return _tie.EJBMetaData;} }
    public override void Remove(J2ee.Javax.Ejb.Handle arg0) {_tie.Remove(arg0);}
    public override J2ee.Javax.Ejb.HomeHandle homeHandle { get{ return _tie.homeHandle;} }

  } // class CourseHomePOATie
