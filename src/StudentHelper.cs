/*
 * Static helper for the Student object reference type, used wherever a Student crosses the wire,
 * such as the create arguments and the EnrollmentPK fields. It caches an interface TypeCode,
 * converts to and from Any, reads and writes references, and narrows untyped references to
 * Student.
 */
using System;
using Org.Omg.CORBA;

public class StudentHelper
{
  private static Org.Omg.CORBA.TypeCode _tc = null;
  private static string _id = "RMI:Student:0000000000000000";

  public static void Insert (Org.Omg.CORBA.Any a, Student t)
  {
    a.Insert_Object(((Org.Omg.CORBA.Object)t), StudentHelper.Type ());
  }

  public static Student Extract (Org.Omg.CORBA.Any a)
  {
    // A mismatched type code and a failed narrowing both surface as MARSHAL.
    if (!a.Type ().Equal (StudentHelper.Type ()))
      throw new Org.Omg.CORBA.MARSHAL();
    try
    {
      return StudentHelper.Narrow (a.Extract_Object());
    }
    catch (Org.Omg.CORBA.BAD_PARAM ex)
    {
      throw new Org.Omg.CORBA.MARSHAL(ex.Message);
    }
  }

  public static Org.Omg.CORBA.TypeCode Type ()
  {
    if (_tc == null)
    {
      ORB orb = Org.Omg.CORBA.ORB.Init ();
      _tc = orb.Create_Interface_TC(StudentHelper.Id (), "Student");
    }
    return _tc;
  }

  public static string Id()
  {
    return _id;
  }

  public static Student Read (Org.Omg.CORBA.Portable.InputStream istream)
  {
    // Reads a reference from the stream, naming _StudentStub as the proxy class to use.
    return (Student)istream.Read_Object(typeof(_StudentStub));
  }

  public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, Student value)
  {
    ostream.Write_Object((Org.Omg.CORBA.Object)value);
  }

  public static Student Narrow (Org.Omg.CORBA.Object obj)
  {
    if (obj == null)
      return null;
    else if (obj is Student)
      return (Student)obj;
    else if (obj._Is_A (StudentHelper.Id ()))
    {
      _StudentStub stub = new _StudentStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate ());
      return stub;
    }
    else
      throw new Org.Omg.CORBA.BAD_PARAM();
  }

  public static Student Unchecked_Narrow (Org.Omg.CORBA.Object obj)
  {
    if (obj == null)
      return null;
    else if (obj is Student)
      return (Student)obj;
    else
    {
      _StudentStub stub = new _StudentStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate ());
      return stub;
    }
  }

}
