/// <summary>
/// Converts InstructorHome references to and from Any values and streams, and narrows generic CORBA
/// objects to InstructorHome. Extract relies on Narrow, and Read asks the stream to build an
/// _InstructorHomeStub. Type lazily builds an interface TypeCode from Id.
/// </summary>
public class InstructorHomeHelper
{
  private static Org.Omg.CORBA.TypeCode _tc = null;
  public static void Insert (Org.Omg.CORBA.Any a, InstructorHome t)
  {
    a.Insert_Object (t, Type());
  }

  public static InstructorHome Extract (Org.Omg.CORBA.Any a)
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
      _tc = orb.Create_Interface_TC (Id (), "InstructorHome");
        }
     return _tc;
  }

  public static string Id ()
  {
    return _id;
  }

  private static string _id = "RMI:InstructorHome:0000000000000000";

  public static InstructorHome Read (Org.Omg.CORBA.Portable.InputStream istream)
  {
    return (InstructorHome) istream.Read_Object (typeof (_InstructorHomeStub));
  }

  public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, InstructorHome value)
  {
    ostream.Write_Object ((Org.Omg.CORBA.Object) value);
  }

  public static InstructorHome Narrow (Org.Omg.CORBA.Object obj)
  {
    // Null gives null, and an existing InstructorHome is returned as is. An object that passes the
    // remote _Is_A check gets a new stub sharing its delegate; anything else throws BAD_PARAM,
    // which Extract reports as MARSHAL.
    if (obj == null)
      return null;
    else if (obj is InstructorHome)
      return (InstructorHome)obj;
    else if (obj._Is_A (Id ()))
    {
      _InstructorHomeStub stub = new _InstructorHomeStub ();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate ());
      return stub;
    }
    else
      throw new Org.Omg.CORBA.BAD_PARAM();
  }

  /// <summary>
  /// Skips the _Is_A round trip and wraps any non-null object that is not already an
  /// InstructorHome.
  /// </summary>
  public static InstructorHome Unchecked_Narrow (Org.Omg.CORBA.Object obj)
  {
    if (obj == null)
      return null;
    else if (obj is InstructorHome)
      return (InstructorHome)obj;
    else
    {
      _InstructorHomeStub stub = new _InstructorHomeStub ();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate ());
      return stub;
    }
  }

}
