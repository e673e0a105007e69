/*
 * Bridges generic CORBA object references and the Cart interface. It puts Cart references into Any
 * values and takes them out again, reads and writes them on portable streams, and narrows an
 * untyped reference to Cart. When the reference is remote, narrowing wraps it in a _CartStub that
 * shares the original delegate. Extract depends on both Type and Narrow, so a wrong type code or a
 * reference that is not a Cart reaches its caller as MARSHAL.
 */
namespace Samples.Ejb.Stateful.Simple.Ejb {
  using System;
  using System.Runtime.CompilerServices;
  using J2ee.Javax.Ejb;
  using J2ee.Java.Util;
  using J2ee.Java.Lang;
  
  
  public class CartHelper {
    
    /// <summary>
    /// Built by Type on the first call and reused by every later call.
    /// </summary>
    private static Org.Omg.CORBA.TypeCode _tc = null;
    
    /// <summary>
    /// Repository id shared by Type, Id and Narrow; it equals the first entry in the id lists of
    /// _CartStub and CartPOA.
    /// </summary>
    private static string _id = "RMI:samples.ejb.stateful.simple.ejb.Cart:0000000000000000";
    
    public static void Insert(Org.Omg.CORBA.Any a, Samples.Ejb.Stateful.Simple.Ejb.Cart t) {
      a.Insert_Object(((Org.Omg.CORBA.Object)(t)), Type());
    }
    
    public static Samples.Ejb.Stateful.Simple.Ejb.Cart Extract(Org.Omg.CORBA.Any a) {
      // Comparing type codes first means an Any that holds some other interface fails with MARSHAL
      // before anything is extracted.
      if ((a.Type().Equal(Type()) == false)) {
        throw new Org.Omg.CORBA.MARSHAL();
      }
      try {
        return CartHelper.Narrow(a.Extract_Object());
      }
      catch (Org.Omg.CORBA.BAD_PARAM ex) {
        throw new Org.Omg.CORBA.MARSHAL(ex.Message);
      }
    }
    
    public static Org.Omg.CORBA.TypeCode Type() {
      if ((_tc == null)) {
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        // The type code pairs the repository id with the simple name "Cart".
        _tc = orb.Create_Interface_TC(Id(), "Cart");
      }
      return _tc;
    }
    
    public static string Id() {
      return _id;
    }
    
    public static Samples.Ejb.Stateful.Simple.Ejb.Cart Read(Org.Omg.CORBA.Portable.InputStream istream) {
      // Passing the stub type lets the stream build a _CartStub for an incoming reference.
      return ((Samples.Ejb.Stateful.Simple.Ejb.Cart)(istream.Read_Object(typeof(_CartStub))));
    }
    
    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Samples.Ejb.Stateful.Simple.Ejb.Cart value) {
      ostream.Write_Object(((Org.Omg.CORBA.Portable.ObjectImpl)(value)));
    }
    
    public static Samples.Ejb.Stateful.Simple.Ejb.Cart Narrow(Org.Omg.CORBA.Object obj) {
      if ((obj == null)) {
        return null;
      }
      else if ((obj is Samples.Ejb.Stateful.Simple.Ejb.Cart)) {
        return ((Samples.Ejb.Stateful.Simple.Ejb.Cart)(obj));
      }
      else if (obj._Is_A(Id())) {
        _CartStub stub = new _CartStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)(obj))._Get_Delegate());
        return stub;
      }
      throw new Org.Omg.CORBA.BAD_PARAM();
    }
    
    public static Samples.Ejb.Stateful.Simple.Ejb.Cart Unchecked_Narrow(Org.Omg.CORBA.Object obj) {
      if ((obj == null)) {
        return null;
      }
      else if ((obj is Samples.Ejb.Stateful.Simple.Ejb.Cart)) {
        return ((Samples.Ejb.Stateful.Simple.Ejb.Cart)(obj));
      }
      // No _Is_A check is made here, so any non-null reference that is not already a Cart gets a
      // stub without a round trip.
      _CartStub stub = new _CartStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)(obj))._Get_Delegate());
      return stub;
    }
  }
}
