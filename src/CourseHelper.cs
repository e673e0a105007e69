/*
 * Converts Course object references to and from CORBA Any values and portable streams, and turns
 * generic object references into Course proxies. Extract first checks the Any's TypeCode against
 * Type() and then calls Narrow, so a failed narrow reaches the caller as MARSHAL rather than
 * BAD_PARAM.
 */
using System;
  public class CourseHelper {
    private static Org.Omg.CORBA.TypeCode  _tc = null;
    private static string _id = "RMI:Course:0000000000000000";
    public static void Insert (Org.Omg.CORBA.Any a, Course t) {a.Insert_Object(t, Type());}
    public static Course Extract (Org.Omg.CORBA.Any a) {
      if (!a.Type().Equal(Type())) throw new Org.Omg.CORBA.MARSHAL();
      try {
        return Narrow(a.Extract_Object());
      } catch (Org.Omg.CORBA.BAD_PARAM ex) { throw new Org.Omg.CORBA.MARSHAL(ex.Message); }
    }
    public static Org.Omg.CORBA.TypeCode Type () {
      // The interface TypeCode is built on the first call and cached in _tc for every later Insert
      // and Extract.
      if (_tc == null) {
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        _tc = orb.Create_Interface_TC(Id(), "Course");
      }
      return _tc;
    }
    public static  string Id () {
      return _id;
    }
    public static Course Read (Org.Omg.CORBA.Portable.InputStream istream) {return (Course) istream.Read_Object(typeof(_CourseStub));}
    public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, Course value) {ostream.Write_Object(value);}
    public static Course Narrow (Org.Omg.CORBA.Object obj) {
      if (obj == null) return null;
      else if (obj is Course) return (Course) obj;
      else if (obj._Is_A(Id())) {
      // A reference that is not already a Course but answers yes to _Is_A is wrapped in a new
      // _CourseStub that shares its delegate.
      _CourseStub stub = new _CourseStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
        return stub;
      }
      else throw new Org.Omg.CORBA.BAD_PARAM();
    }
    /// <summary>
    /// Works like Narrow without the _Is_A query, so no type check is sent and any non-Course
    /// reference is wrapped in a stub as is.
    /// </summary>
    public static Course Unchecked_Narrow (Org.Omg.CORBA.Object obj) {
      if (obj == null) return null;
      else if (obj is Course) return (Course) obj;
      else {
      _CourseStub stub = new _CourseStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
        return stub;
      }
    }

  }
