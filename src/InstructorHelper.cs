/// <summary>
/// Converts Instructor references to and from Any values and streams, and narrows generic CORBA
/// objects to Instructor. Extract goes through Narrow, and Read has the stream build an
/// _InstructorStub. Type lazily builds an interface TypeCode from Id.
/// </summary>
public class InstructorHelper
{
  private static Org.Omg.CORBA.TypeCode _tc = null;
  public static void Insert (Org.Omg.CORBA.Any a, Instructor t)
  {
    a.Insert_Object (t, Type());
  }

  public static Instructor Extract (Org.Omg.CORBA.Any a)
  {
    if (!a.Type().Equal(Type()))
      throw new Org.Omg.CORBA.MARSHAL();
    try {
      return Narrow (a.Extract_Object ());
    } catch (Org.Omg.CORBA.BAD_PARAM ex) {
      throw new Org.Omg.CORBA.MARSHAL(ex.Message);
    }
  }

  public static Org.Omg.CORBA.TypeCode Type ()
  {
     if (_tc == null)
     {
          Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init ();
      _tc = orb.Create_Interface_TC (Id (), "Instructor");
        }
     return _tc;
  }

  public static string Id ()
  {
    return _id;
  }

  private static string _id = "RMI:Instructor:0000000000000000";

  public static Instructor Read (Org.Omg.CORBA.Portable.InputStream istream)
  {
    return (Instructor) istream.Read_Object (typeof (_InstructorStub));
  }

  public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, Instructor value)
  {
    ostream.Write_Object ((Org.Omg.CORBA.Object) value);
  }

  public static Instructor Narrow (Org.Omg.CORBA.Object obj)
  {
    // Narrow returns null for null, and returns the object itself if it is already an Instructor.
    // If the remote _Is_A check passes, it returns a new stub sharing the object's delegate;
    // otherwise it throws BAD_PARAM, which Extract turns into MARSHAL.
    if (obj == null)
      return null;
    else if (obj is Instructor)
      return (Instructor)obj;
    else if (obj._Is_A (Id ()))
    {
      _InstructorStub stub = new _InstructorStub ();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate ());
      return stub;
    }
    else
      throw new Org.Omg.CORBA.BAD_PARAM();
  }

  /// <summary>
  /// Wraps any non-null object that is not already an Instructor without the remote _Is_A check, so
  /// no type test happens here.
  /// </summary>
  public static Instructor Unchecked_Narrow (Org.Omg.CORBA.Object obj)
  {
    if (obj == null)
      return null;
    else if (obj is Instructor)
      return (Instructor)obj;
    else
    {
      _InstructorStub stub = new _InstructorStub ();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate ());
      return stub;
    }
  }

}
