/*
 * Converts CourseHome references to and from Any values and portable streams, and narrows generic
 * references to CourseHome proxies. Extract compares TypeCodes before narrowing and rethrows a
 * narrowing BAD_PARAM as MARSHAL, so callers only see MARSHAL for a wrong or unusable Any.
 */
using System;
  public class CourseHomeHelper {
    private static Org.Omg.CORBA.TypeCode  _tc = null;
    private static string _id = "RMI:CourseHome:0000000000000000";
    public static void Insert (Org.Omg.CORBA.Any a, CourseHome t) {a.Insert_Object(t, Type());}
    public static CourseHome Extract (Org.Omg.CORBA.Any a) {
      if (!a.Type().Equal(Type())) throw new Org.Omg.CORBA.MARSHAL();
      try {
        return Narrow(a.Extract_Object());
      } catch (Org.Omg.CORBA.BAD_PARAM ex) { throw new Org.Omg.CORBA.MARSHAL(ex.Message); }
    }
    public static Org.Omg.CORBA.TypeCode Type () {
      // The TypeCode is created once through the ORB and reused from _tc afterwards.
      if (_tc == null) {
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        _tc = orb.Create_Interface_TC(Id(), "CourseHome");
      }
      return _tc;
    }
    public static  string Id () {
      return _id;
    }
    public static CourseHome Read (Org.Omg.CORBA.Portable.InputStream istream) {return (CourseHome) istream.Read_Object(typeof(_CourseHomeStub));}
    public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, CourseHome value) {ostream.Write_Object(value);}
    public static CourseHome Narrow (Org.Omg.CORBA.Object obj) {
      if (obj == null) return null;
      else if (obj is CourseHome) return (CourseHome) obj;
      else if (obj._Is_A(Id())) {
      // Only reached when the reference confirms the CourseHome id through _Is_A; the new stub
      // reuses the reference's delegate.
      _CourseHomeStub stub = new _CourseHomeStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
        return stub;
      }
      else throw new Org.Omg.CORBA.BAD_PARAM();
    }
    /// <summary>
    /// Skips the _Is_A check, so every non-null reference that is not already a CourseHome is
    /// wrapped in a _CourseHomeStub without asking the server.
    /// </summary>
    public static CourseHome Unchecked_Narrow (Org.Omg.CORBA.Object obj) {
      if (obj == null) return null;
      else if (obj is CourseHome) return (CourseHome) obj;
      else {
      _CourseHomeStub stub = new _CourseHomeStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
        return stub;
      }
    }

  }
