/*
 * Does for the CartHome interface what CartHelper does for Cart. It wraps and unwraps CartHome
 * references in Any values, moves them through portable streams, and narrows generic references,
 * building a _CartHomeStub around a remote one. The type code is created once and cached, and both
 * Extract and Narrow rely on the repository id kept here. A bad Any or a reference of the wrong
 * type reaches the caller as MARSHAL from Extract and as BAD_PARAM from Narrow.
 */
namespace Samples.Ejb.Stateful.Simple.Ejb {
  using System;
  using System.Runtime.CompilerServices;
  using J2ee.Javax.Ejb;
  using J2ee.Java.Util;
  using J2ee.Java.Lang;
  
  
  public class CartHomeHelper {
    
    /// <summary>
    /// Null until the first Type call; after that the same instance is returned.
    /// </summary>
    private static Org.Omg.CORBA.TypeCode _tc = null;
    
    /// <summary>
    /// Repository id used by Type, Id and Narrow; it matches the first entry of CartHomePOA's id
    /// list.
    /// </summary>
    private static string _id = "RMI:samples.ejb.stateful.simple.ejb.CartHome:0000000000000000";
    
    public static void Insert(Org.Omg.CORBA.Any a, Samples.Ejb.Stateful.Simple.Ejb.CartHome t) {
      a.Insert_Object(((Org.Omg.CORBA.Object)(t)), Type());
    }
    
    public static Samples.Ejb.Stateful.Simple.Ejb.CartHome Extract(Org.Omg.CORBA.Any a) {
      // A type code mismatch throws MARSHAL at once, before the object inside the Any is touched.
      if ((a.Type().Equal(Type()) == false)) {
        throw new Org.Omg.CORBA.MARSHAL();
      }
      try {
        return CartHomeHelper.Narrow(a.Extract_Object());
      }
      catch (Org.Omg.CORBA.BAD_PARAM ex) {
        throw new Org.Omg.CORBA.MARSHAL(ex.Message);
      }
    }
    
    public static Org.Omg.CORBA.TypeCode Type() {
      if ((_tc == null)) {
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        // The type code joins the repository id with the name "CartHome".
        _tc = orb.Create_Interface_TC(Id(), "CartHome");
      }
      return _tc;
    }
    
    public static string Id() {
      return _id;
    }
    
    public static Samples.Ejb.Stateful.Simple.Ejb.CartHome Read(Org.Omg.CORBA.Portable.InputStream istream) {
      // Giving the stub type tells the stream which proxy class to create for a reference read
      // from the wire.
      return ((Samples.Ejb.Stateful.Simple.Ejb.CartHome)(istream.Read_Object(typeof(_CartHomeStub))));
    }
    
    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Samples.Ejb.Stateful.Simple.Ejb.CartHome value) {
      ostream.Write_Object(((Org.Omg.CORBA.Portable.ObjectImpl)(value)));
    }
    
    public static Samples.Ejb.Stateful.Simple.Ejb.CartHome Narrow(Org.Omg.CORBA.Object obj) {
      if ((obj == null)) {
        return null;
      }
      else if ((obj is Samples.Ejb.Stateful.Simple.Ejb.CartHome)) {
        return ((Samples.Ejb.Stateful.Simple.Ejb.CartHome)(obj));
      }
      else if (obj._Is_A(Id())) {
        _CartHomeStub stub = new _CartHomeStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)(obj))._Get_Delegate());
        return stub;
      }
      throw new Org.Omg.CORBA.BAD_PARAM();
    }
    
    public static Samples.Ejb.Stateful.Simple.Ejb.CartHome Unchecked_Narrow(Org.Omg.CORBA.Object obj) {
      if ((obj == null)) {
        return null;
      }
      else if ((obj is Samples.Ejb.Stateful.Simple.Ejb.CartHome)) {
        return ((Samples.Ejb.Stateful.Simple.Ejb.CartHome)(obj));
      }
      // Skips the _Is_A round trip and trusts the caller, so any non-null reference that is not a
      // CartHome is wrapped.
      _CartHomeStub stub = new _CartHomeStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)(obj))._Get_Delegate());
      return stub;
    }
  }
}
