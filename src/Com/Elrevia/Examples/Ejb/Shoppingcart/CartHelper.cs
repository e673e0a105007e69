/*
 * Handles Cart object references for CORBA: Any insertion and extraction, stream reads and writes,
 * and narrowing a generic reference to Cart. Narrow wraps a reference that is not already a Cart
 * in a _CartStub, Read names that stub class to the stream, and Type builds the interface type
 * code on first use and caches it in _tc.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  public class CartHelper {
    public static void Insert(Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Shoppingcart.Cart t) {
      a.Insert_Object(t, Type());
    }
    public static Com.Elrevia.Examples.Ejb.Shoppingcart.Cart Extract(Org.Omg.CORBA.Any a) {
      // Extraction first requires an exact type code match, then narrows; a BAD_PARAM from Narrow
      // is rethrown as MARSHAL with the same message.
      if (!a.Type().Equal(Type()))
        throw new Org.Omg.CORBA.MARSHAL();
      try {
        return Com.Elrevia.Examples.Ejb.Shoppingcart.CartHelper.Narrow(a.Extract_Object());
      }
      catch (Org.Omg.CORBA.BAD_PARAM ex) {
        throw new Org.Omg.CORBA.MARSHAL(ex.Message);
      }
    }
    private static Org.Omg.CORBA.TypeCode _tc = null;
    public static Org.Omg.CORBA.TypeCode Type() {
      if (_tc == null) {
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        _tc = orb.Create_Interface_TC(Id(), "Cart");
      }
      return _tc;
    }
    private static string _id = "RMI:com.elrevia.examples.ejb.shoppingcart.Cart:0000000000000000";
    public static string Id() {
      return _id;
    }
    public static Com.Elrevia.Examples.Ejb.Shoppingcart.Cart Read(Org.Omg.CORBA.Portable.InputStream istream) {
      // The stub type tells the stream which proxy class to build for the incoming reference.
      return ((Com.Elrevia.Examples.Ejb.Shoppingcart.Cart) istream.Read_Object(typeof (Com.Elrevia.Examples.Ejb.Shoppingcart._CartStub)));
    }
    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Shoppingcart.Cart value) {
      ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl) value);
    }
    public static Com.Elrevia.Examples.Ejb.Shoppingcart.Cart Narrow(Org.Omg.CORBA.Object obj) {
      if (obj == null)
        return null;
      else if (obj is Com.Elrevia.Examples.Ejb.Shoppingcart.Cart)
        return (Com.Elrevia.Examples.Ejb.Shoppingcart.Cart) obj;
      else if (obj._Is_A(Id())) {
        Com.Elrevia.Examples.Ejb.Shoppingcart._CartStub stub = new Com.Elrevia.Examples.Ejb.Shoppingcart._CartStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
        return stub;
      }
      throw new Org.Omg.CORBA.BAD_PARAM();
    }
    public static Com.Elrevia.Examples.Ejb.Shoppingcart.Cart Unchecked_Narrow(Org.Omg.CORBA.Object obj) {
      if (obj == null)
        return null;
      else if (obj is Com.Elrevia.Examples.Ejb.Shoppingcart.Cart)
        return (Com.Elrevia.Examples.Ejb.Shoppingcart.Cart) obj;
      else {
        // No _Is_A check here: any non-null reference is wrapped, and one that is not an
        // ObjectImpl fails the cast with InvalidCastException.
        Com.Elrevia.Examples.Ejb.Shoppingcart._CartStub stub = new Com.Elrevia.Examples.Ejb.Shoppingcart._CartStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
        return stub;
      }
    }
  }
}
