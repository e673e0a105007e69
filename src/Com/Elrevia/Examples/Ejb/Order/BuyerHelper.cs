/*
 * Converts Buyer object references to and from CORBA Any values and marshal streams, and narrows
 * plain CORBA objects to Buyer. Extract checks the Any's type code against Type() and then hands
 * the extracted object to Narrow. Narrow returns an existing Buyer unchanged, or wraps the
 * object's delegate in a _BuyerStub when the object reports the Buyer repository id.
 */
namespace Com.Elrevia.Examples.Ejb.Order {
  using System;

  public class BuyerHelper
  {
    public static void Insert(Org.Omg.CORBA.Any a, Buyer t) {
      a.Insert_Object(t, Type());
    }

    public static Buyer Extract(Org.Omg.CORBA.Any a)
    {
      // A type-code mismatch is reported as MARSHAL before any extraction is attempted.
      if(!a.Type().Equal(Type()))
        throw new Org.Omg.CORBA.MARSHAL();
      try {
        return Com.Elrevia.Examples.Ejb.Order.BuyerHelper.Narrow(a.Extract_Object() );
      } catch(Org.Omg.CORBA.BAD_PARAM e)          {
        // Narrow's BAD_PARAM is rethrown as MARSHAL with its message, so Extract fails with a
        // single exception kind for bad content.
        throw new Org.Omg.CORBA.MARSHAL(e.Message);
      }
    }

    private static Org.Omg.CORBA.TypeCode _tc = null;

    public static Org.Omg.CORBA.TypeCode Type()
    {
      // The type code is built on the first call and cached in _tc for every later call.
      if(_tc == null){
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        _tc = orb.Create_Interface_TC(Id(),"Buyer");
      }
      return _tc;
    }

    private static string _id = "RMI:com.elrevia.examples.ejb.order.Buyer:0000000000000000";

    public static string Id()
    {
      return _id;
    }

    public static Com.Elrevia.Examples.Ejb.Order.Buyer Read(Org.Omg.CORBA.Portable.InputStream istream)
    {
      return (Com.Elrevia.Examples.Ejb.Order.Buyer)istream.Read_Object(typeof(Com.Elrevia.Examples.Ejb.Order._BuyerStub));
    }

    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,Com.Elrevia.Examples.Ejb.Order.Buyer value)
    {
      ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
    }

    public static Com.Elrevia.Examples.Ejb.Order.Buyer Narrow(Org.Omg.CORBA.Object obj){
      if(obj == null)
        return null;
      else if(obj is Com.Elrevia.Examples.Ejb.Order.Buyer)
        return (Com.Elrevia.Examples.Ejb.Order.Buyer)obj;
      else if(obj._Is_A(Id())){
        _BuyerStub stub = new _BuyerStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }

      throw new Org.Omg.CORBA.BAD_PARAM();
    }

    public static Com.Elrevia.Examples.Ejb.Order.Buyer Unchecked_Narrow(Org.Omg.CORBA.Object obj)
    {
      if(obj == null)
        return null;
      else if(obj is Com.Elrevia.Examples.Ejb.Order.Buyer)
        return (Com.Elrevia.Examples.Ejb.Order.Buyer)obj;
      else {
        // Unlike Narrow, no _Is_A check is made, so any non-null object is wrapped in a stub
        // without its type being confirmed.
        _BuyerStub stub = new _BuyerStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
    }
  }
}
