/*
 * Moves Book values in and out of CORBA forms: Insert and Extract wrap them in an Any, Read and
 * Write stream them as value types keyed by _id, and Create builds one through the value factory
 * registered on the ORB for that id. Type builds Book's type code once, with ItemHelper's type
 * code as its base, and caches it in _tc for Insert, Extract and every later call.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  public class BookHelper {
    public static void Insert(Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Shoppingcart.Book t) {
      a.Insert_Value(t, Type());
    }
    public static Com.Elrevia.Examples.Ejb.Shoppingcart.Book Extract(Org.Omg.CORBA.Any a) {
      // A mismatched type code fails with MARSHAL before extraction is tried; a value that then
      // fails the cast to Book is reported as MARSHAL too, carrying the cast's message.
      if (!a.Type().Equal(Type()))
        throw new Org.Omg.CORBA.MARSHAL();
      try {
        return ((Com.Elrevia.Examples.Ejb.Shoppingcart.Book) a.Extract_Value());
      }
      catch (System.InvalidCastException ex) {
        throw new Org.Omg.CORBA.MARSHAL(ex.Message);
      }
    }
    private static Org.Omg.CORBA.TypeCode _tc = null;
    /// <summary>
    /// True only while _tc is being built; because the lock is reentrant, a call that comes back
    /// into Type on the same thread sees this flag and gets a recursive type code for this id
    /// instead of recursing without end.
    /// </summary>
    private static bool _working = false;
    public static Org.Omg.CORBA.TypeCode Type() {
      if (_tc == null) {
        lock (typeof(Org.Omg.CORBA.TypeCode)) {
          // Checked again under the lock because another thread may have finished building _tc
          // while this one waited.
          if (_tc != null)
            return _tc;
          if (_working)
            return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(Id());
          _working = true;
          Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
          Org.Omg.CORBA.ValueMember[] members = new Org.Omg.CORBA.ValueMember[0];
          {
            Org.Omg.CORBA.TypeCode tmp = Com.Elrevia.Examples.Ejb.Shoppingcart.ItemHelper.Type();
            _tc = orb.Create_Value_TC(Id(), "Book", Org.Omg.CORBA.VM_NONE.value, tmp, members);
          }
          _working = false;
        }
      }
      return _tc;
    }
    private static string _id = "RMI:com.elrevia.examples.ejb.shoppingcart.Book:6C3FABDFB0F7D3A8:C27B61640FE55D6C";
    public static string Id() {
      return _id;
    }
    public static Com.Elrevia.Examples.Ejb.Shoppingcart.Book Read(Org.Omg.CORBA.Portable.InputStream istream) {
      return ((Com.Elrevia.Examples.Ejb.Shoppingcart.Book) ((Org.Omg.CORBA_2_3.Portable.InputStream) istream).Read_Value(_id));
    }
    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Shoppingcart.Book value) {
      ((Org.Omg.CORBA_2_3.Portable.OutputStream) ostream).Write_Value((Org.Omg.CORBA.Portable.StreamableValue) value, _id);
    }
    public static Com.Elrevia.Examples.Ejb.Shoppingcart.Book Create(Org.Omg.CORBA.ORB orb, string arg0, float arg1) {
      Org.Omg.CORBA.Portable.ValueFactory vf = ((Org.Omg.CORBA_2_3.ORB) orb).Lookup_Value_Factory(Id());
      // BAD_INV_ORDER here means no factory has been registered for Id() on this ORB.
      if (vf == null) {
        throw new Org.Omg.CORBA.BAD_INV_ORDER();
      }
      return ((Com.Elrevia.Examples.Ejb.Shoppingcart.BookValueFactory) vf).Create(arg0, arg1);
    }
  }
}
