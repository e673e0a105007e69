/// <summary>
/// Marshals Address values for CORBA. Insert and Extract carry them through an Any, and Read and
/// Write carry them through portable streams keyed by the repository ID. Create builds them through
/// the value factory registered with the ORB. Type lazily builds one shared value TypeCode, which
/// Insert and Extract both rely on.
/// </summary>
public class AddressHelper
{
  private static Org.Omg.CORBA.TypeCode _tc = null;
  private static bool _working = false;
  public static void Insert (Org.Omg.CORBA.Any a, Address t)
  {
    a.Insert_Value (t, Type());
  }

  public static Address Extract (Org.Omg.CORBA.Any a)
  {
    // An Any holding any other type is rejected with MARSHAL before the cast, and a cast failure
    // after that check is also reported as MARSHAL.
    if (!a.Type().Equal(Type()))
      throw new Org.Omg.CORBA.MARSHAL();
    try {
      return (Address) a.Extract_Value ();
    } catch (System.InvalidCastException se) {
      throw new Org.Omg.CORBA.MARSHAL(se.Message);
    }
  }

  public static Org.Omg.CORBA.TypeCode Type ()
  {
     if (_tc == null)
     {
        lock (typeof(Org.Omg.CORBA.TypeCode))
        {
        if (_tc != null)
          return _tc;
        // Monitor locks are reentrant, so a call made on the same thread while the TypeCode is
        // being built gets a recursive TypeCode by ID instead of recursing without end.
        if (_working)
          return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(Id());
        _working = true;
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init ();
        // Members follow the order of Address._Read and _Write: zip as a long, then city, state,
        // street1 and street2 as wide-string values, all marked private.
        Org.Omg.CORBA.ValueMember[] _members = new Org.Omg.CORBA.ValueMember[5];
        _members[0] = new Org.Omg.CORBA.ValueMember();
        _members[0].name = "J_zip";
        _members[0].type = orb.Get_Primitive_TC (Org.Omg.CORBA.TCKind.tk_long);
        _members[0].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
        _members[1] = new Org.Omg.CORBA.ValueMember();
        _members[1].name = "J_city";
        _members[1].type = Org.Omg.CORBA.WStringValueHelper.Type ();
        _members[1].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
        _members[2] = new Org.Omg.CORBA.ValueMember();
        _members[2].name = "J_state";
        _members[2].type = Org.Omg.CORBA.WStringValueHelper.Type ();
        _members[2].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
        _members[3] = new Org.Omg.CORBA.ValueMember();
        _members[3].name = "J_street1";
        _members[3].type = Org.Omg.CORBA.WStringValueHelper.Type ();
        _members[3].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
        _members[4] = new Org.Omg.CORBA.ValueMember();
        _members[4].name = "J_street2";
        _members[4].type = Org.Omg.CORBA.WStringValueHelper.Type ();
        _members[4].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
        // A null-kind TypeCode is passed as the concrete base, so the value type has no base
        // value.
        Org.Omg.CORBA.TypeCode _concrete_base = orb.Get_Primitive_TC (Org.Omg.CORBA.TCKind.tk_null);
        _tc = orb.Create_Value_TC (Id (), "Address", Org.Omg.CORBA.VM_NONE.value, _concrete_base, _members);
        _working = false;
        }
     }
     return _tc;
  }

  public static string Id ()
  {
    return _id;
  }

  private static string _id = "RMI:Address:E9948A649C358B56:09B047DFFC8AF09B";

  public static Address Read (Org.Omg.CORBA.Portable.InputStream istream)
  {
    return (Address) ((Org.Omg.CORBA_2_3.Portable.InputStream) istream).Read_Value (_id);
  }

  public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, Address value)
  {
    ((Org.Omg.CORBA_2_3.Portable.OutputStream) ostream).Write_Value (value, _id);
  }

  public static Address Create (Org.Omg.CORBA.ORB orb)
  {
    Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB) orb).Lookup_Value_Factory (Id ());
    // With no factory registered under this ID the ORB cannot build an Address, so BAD_INV_ORDER
    // is thrown, and registration has to happen before either Create overload is called.
    if (factory == null)
      throw new Org.Omg.CORBA.BAD_INV_ORDER();
     return ((AddressValueFactory) factory).Create ();
  }

  public static Address Create (Org.Omg.CORBA.ORB orb, string arg0, string arg1, string arg2, string arg3, int arg4)
  {
    Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB) orb).Lookup_Value_Factory (Id ());
    if (factory == null)
      throw new Org.Omg.CORBA.BAD_INV_ORDER();
     // The four strings and the int go to the factory unchanged, in argument order.
     return ((AddressValueFactory) factory).Create (arg0, arg1, arg2, arg3, arg4);
  }
}
