/*
 * Static helper for the StudentHome object reference type, with the same shape as the Student
 * helper. It provides a lazily built interface TypeCode, Any insertion and extraction, stream
 * reads and writes, and checked and unchecked narrowing.
 */
using System;
using Org.Omg.CORBA;

public class StudentHomeHelper
{
  private static Org.Omg.CORBA.TypeCode _tc = null;
  private static string _id = "RMI:StudentHome:0000000000000000";

  public static void Insert (Org.Omg.CORBA.Any a, StudentHome t)
  {
    a.Insert_Object(((Org.Omg.CORBA.Object)t), StudentHomeHelper.Type ());
  }

  public static StudentHome Extract (Org.Omg.CORBA.Any a)
  {
    if (!a.Type ().Equal (StudentHomeHelper.Type ()))
      throw new Org.Omg.CORBA.MARSHAL();
    try
    {
      return StudentHomeHelper.Narrow (a.Extract_Object());
    }
    catch (Org.Omg.CORBA.BAD_PARAM ex)
    {
      throw new Org.Omg.CORBA.MARSHAL(ex.Message);
    }
  }

  public static Org.Omg.CORBA.TypeCode Type ()
  {
    // The TypeCode is built on the first call and kept in _tc for later ones.
    if (_tc == null)
    {
      ORB orb = Org.Omg.CORBA.ORB.Init ();
      _tc = orb.Create_Interface_TC(StudentHomeHelper.Id (), "StudentHome");
    }
    return _tc;
  }

  public static string Id()
  {
    return _id;
  }

  public static StudentHome Read (Org.Omg.CORBA.Portable.InputStream istream)
  {
    return (StudentHome)istream.Read_Object(typeof(_StudentHomeStub));
  }

  public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, StudentHome value)
  {
    // Sends the value as an object reference; the cast throws InvalidCastException for a value not
    // derived from Org.Omg.CORBA.Object.
    ostream.Write_Object((Org.Omg.CORBA.Object)value);
  }

  public static StudentHome Narrow (Org.Omg.CORBA.Object obj)
  {
    if (obj == null)
      return null;
    else if (obj is StudentHome)
      return (StudentHome)obj;
    else if (obj._Is_A (StudentHomeHelper.Id ()))
    {
      _StudentHomeStub stub = new _StudentHomeStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate ());
      return stub;
    }
    else
      throw new Org.Omg.CORBA.BAD_PARAM();
  }

  public static StudentHome Unchecked_Narrow (Org.Omg.CORBA.Object obj)
  {
    if (obj == null)
      return null;
    else if (obj is StudentHome)
      return (StudentHome)obj;
    else
    {
      _StudentHomeStub stub = new _StudentHomeStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate ());
      return stub;
    }
  }

}
