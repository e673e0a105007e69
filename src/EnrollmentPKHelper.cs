/*
 * Static marshalling support for the EnrollmentPK value type. It builds and caches the TypeCode,
 * moves values in and out of Any, reads and writes them on CORBA 2.3 streams under one repository
 * id, and creates instances through a value factory registered with the ORB. Type() asks
 * CourseHelper and StudentHelper for the member type codes.
 */
using System;
using Org.Omg.CORBA;

public class EnrollmentPKHelper
{
  private static Org.Omg.CORBA.TypeCode _tc = null;
  /// <summary>
  /// True only while Type() is building the TypeCode, so a nested call during that build can be
  /// told apart from a first call.
  /// </summary>
  private static bool _working = false;
  private static string _id = "RMI:EnrollmentPK:E8348A6264FFB8B8:9F183C7069BDFA94";

  public static void Insert (Org.Omg.CORBA.Any a, EnrollmentPK t)
  {
    a.Insert_Value(t, EnrollmentPKHelper.Type ());
  }

  public static EnrollmentPK Extract (Org.Omg.CORBA.Any a)
  {
    if (!a.Type ().Equal (EnrollmentPKHelper.Type ()))
      throw new Org.Omg.CORBA.MARSHAL();
    try
    {
      return (EnrollmentPK)a.Extract_Value();
    }
    catch (System.InvalidCastException ex)
    {
      throw new Org.Omg.CORBA.MARSHAL(ex.Message);
    }
  }

  public static Org.Omg.CORBA.TypeCode Type ()
  {
    if (_tc == null)
      lock (typeof (Org.Omg.CORBA.TypeCode))
      {
        if (_tc != null)
          return _tc;
        // A nested call on the same thread, which the re-entrant lock lets through, gets a
        // recursive placeholder for this id instead of recursing forever.
        if (_working)
          return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(EnrollmentPKHelper.Id());
        _working = true;
        ORB orb = Org.Omg.CORBA.ORB.Init();
        Org.Omg.CORBA.ValueMember[] _members = new Org.Omg.CORBA.ValueMember[2];
        _members[0] = new Org.Omg.CORBA.ValueMember();
        _members[0].name = "course";
        _members[0].type = CourseHelper.Type();
        _members[0].access = Org.Omg.CORBA.PUBLIC_MEMBER.value;
        _members[1] = new Org.Omg.CORBA.ValueMember();
        _members[1].name = "student";
        _members[1].type = StudentHelper.Type();
        _members[1].access = Org.Omg.CORBA.PUBLIC_MEMBER.value;
        // A tk_null concrete base together with VM_NONE means no base value type and no modifiers.
        Org.Omg.CORBA.TypeCode _concrete_base = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
        _tc = orb.Create_Value_TC(EnrollmentPKHelper.Id(), "EnrollmentPK", Org.Omg.CORBA.VM_NONE.value, _concrete_base, _members);
        _working = false;
      }
    return _tc;
  }

  public static string Id()
  {
    return _id;
  }

  public static EnrollmentPK Read (Org.Omg.CORBA.Portable.InputStream istream)
  {
    // The cast throws InvalidCastException for a stream that is not a CORBA 2.3 stream, since only
    // those offer Read_Value.
    return (EnrollmentPK)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id);
  }

  public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, EnrollmentPK value)
  {
    ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,_id);
  }
  public static EnrollmentPK Create (Org.Omg.CORBA.ORB orb)
  {
    Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
    // BAD_INV_ORDER means no factory was registered under this id before the call.
    if (factory == null)
      throw new Org.Omg.CORBA.BAD_INV_ORDER();
    return ((EnrollmentPKValueFactory)factory).Create();
  }
  public static EnrollmentPK Create (Org.Omg.CORBA.ORB orb, Student student, Course course)
  {
    Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
    if (factory == null)
      throw new Org.Omg.CORBA.BAD_INV_ORDER();
    return ((EnrollmentPKValueFactory)factory).Create(student,course);
  }
}
