/*
 * Handles CartHome object references for CORBA: wrapping in and unwrapping from an Any, reading
 * and writing on streams, and narrowing a plain CORBA object to CartHome. Narrow wraps a reference
 * that is not already a CartHome in a _CartHomeStub, Read passes that stub class to the stream,
 * and Type builds the interface type code lazily and keeps it in _tc.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  public class CartHomeHelper {
    public static void Insert(Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome t) {
      a.Insert_Object(t, Type());
    }
    public static Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome Extract(Org.Omg.CORBA.Any a) {
      // An Any holding any type code other than CartHome's is refused with MARSHAL, and a
      // narrowing failure is converted to MARSHAL as well.
      if (!a.Type().Equal(Type()))
        throw new Org.Omg.CORBA.MARSHAL();
      try {
        return Com.Elrevia.Examples.Ejb.Shoppingcart.CartHomeHelper.Narrow(a.Extract_Object());
      }
      catch (Org.Omg.CORBA.BAD_PARAM ex) {
        throw new Org.Omg.CORBA.MARSHAL(ex.Message);
      }
    }
    private static Org.Omg.CORBA.TypeCode _tc = null;
    public static Org.Omg.CORBA.TypeCode Type() {
      // Created on the first call and cached in _tc, so later calls return the same type code
      // object.
      if (_tc == null) {
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        _tc = orb.Create_Interface_TC(Id(), "CartHome");
      }
      return _tc;
    }
    private static string _id = "RMI:com.elrevia.examples.ejb.shoppingcart.CartHome:0000000000000000";
    public static string Id() {
      return _id;
    }
    public static Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome Read(Org.Omg.CORBA.Portable.InputStream istream) {
      return ((Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome) istream.Read_Object(typeof (Com.Elrevia.Examples.Ejb.Shoppingcart._CartHomeStub)));
    }
    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome value) {
      ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl) value);
    }
    public static Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome Narrow(Org.Omg.CORBA.Object obj) {
      if (obj == null)
        return null;
      else if (obj is Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome)
        return (Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome) obj;
      else if (obj._Is_A(Id())) {
        Com.Elrevia.Examples.Ejb.Shoppingcart._CartHomeStub stub = new Com.Elrevia.Examples.Ejb.Shoppingcart._CartHomeStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
        return stub;
      }
      throw new Org.Omg.CORBA.BAD_PARAM();
    }
    public static Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome Unchecked_Narrow(Org.Omg.CORBA.Object obj) {
      if (obj == null)
        return null;
      else if (obj is Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome)
        return (Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome) obj;
      else {
        // Skips the _Is_A test and wraps any non-null reference; one that is not an ObjectImpl
        // fails the cast with InvalidCastException.
        Com.Elrevia.Examples.Ejb.Shoppingcart._CartHomeStub stub = new Com.Elrevia.Examples.Ejb.Shoppingcart._CartHomeStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
        return stub;
      }
    }
  }
}
