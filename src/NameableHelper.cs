/*
 * Static conversion helper for the Nameable object reference type. It caches an interface
 * TypeCode, moves references in and out of Any, reads and writes them on streams, and narrows
 * generic references to Nameable.
 */
using System;
using Org.Omg.CORBA;

public class NameableHelper
{
  private static Org.Omg.CORBA.TypeCode _tc = null;
  private static string _id = "RMI:Nameable:0000000000000000";

  public static void Insert (Org.Omg.CORBA.Any a, Nameable t)
  {
    a.Insert_Object(((Org.Omg.CORBA.Object)t), NameableHelper.Type ());
  }

  public static Nameable Extract (Org.Omg.CORBA.Any a)
  {
    if (!a.Type ().Equal (NameableHelper.Type ()))
      throw new Org.Omg.CORBA.MARSHAL();
    try
    {
      return NameableHelper.Narrow (a.Extract_Object());
    }
    catch (Org.Omg.CORBA.BAD_PARAM ex)
    {
      throw new Org.Omg.CORBA.MARSHAL(ex.Message);
    }
  }

  public static Org.Omg.CORBA.TypeCode Type ()
  {
    // The TypeCode is built on first use and cached; every later call returns the same instance.
    if (_tc == null)
    {
      ORB orb = Org.Omg.CORBA.ORB.Init ();
      _tc = orb.Create_Interface_TC(NameableHelper.Id (), "Nameable");
    }
    return _tc;
  }

  public static string Id()
  {
    return _id;
  }

  public static Nameable Read (Org.Omg.CORBA.Portable.InputStream istream)
  {
    return (Nameable)istream.Read_Object(typeof(_NameableStub));
  }

  public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, Nameable value)
  {
    ostream.Write_Object((Org.Omg.CORBA.Object)value);
  }

  /// <summary>
  /// A local Nameable is returned as is. A remote reference that reports this id is wrapped in a
  /// new stub sharing its delegate. Anything else throws BAD_PARAM, which Extract turns into
  /// MARSHAL.
  /// </summary>
  public static Nameable Narrow (Org.Omg.CORBA.Object obj)
  {
    if (obj == null)
      return null;
    else if (obj is Nameable)
      return (Nameable)obj;
    else if (obj._Is_A (NameableHelper.Id ()))
    {
      _NameableStub stub = new _NameableStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate ());
      return stub;
    }
    else
      throw new Org.Omg.CORBA.BAD_PARAM();
  }

  /// <summary>
  /// Skips the _Is_A check, so any non-null reference that is not already a Nameable is wrapped in
  /// a stub without confirming its type.
  /// </summary>
  public static Nameable Unchecked_Narrow (Org.Omg.CORBA.Object obj)
  {
    if (obj == null)
      return null;
    else if (obj is Nameable)
      return (Nameable)obj;
    else
    {
      _NameableStub stub = new _NameableStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate ());
      return stub;
    }
  }

}
