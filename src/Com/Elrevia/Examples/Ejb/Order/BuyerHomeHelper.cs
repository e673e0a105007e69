/*
 * Marshals BuyerHome references into and out of CORBA Any values and streams, and narrows plain
 * CORBA objects to BuyerHome. Extract first compares type codes, then passes the object to Narrow.
 * Narrow returns a native BuyerHome as is, or builds a _BuyerHomeStub sharing the object's
 * delegate if _Is_A confirms the BuyerHome id.
 */
namespace Com.Elrevia.Examples.Ejb.Order {
  using System;

  public class BuyerHomeHelper
  {
    public static void Insert(Org.Omg.CORBA.Any a, BuyerHome t) {
      a.Insert_Object(t, Type());
    }

    public static BuyerHome Extract(Org.Omg.CORBA.Any a)
    {
      // Comparing against the cached Type() rejects, with MARSHAL, an Any that holds any other
      // type.
      if(!a.Type().Equal(Type()))
        throw new Org.Omg.CORBA.MARSHAL();
      try {
        return Com.Elrevia.Examples.Ejb.Order.BuyerHomeHelper.Narrow(a.Extract_Object() );
      } catch(Org.Omg.CORBA.BAD_PARAM e)          {
        throw new Org.Omg.CORBA.MARSHAL(e.Message);
      }
    }

    /// <summary>
    /// Filled lazily by Type() and null until its first call.
    /// </summary>
    private static Org.Omg.CORBA.TypeCode _tc = null;

    public static Org.Omg.CORBA.TypeCode Type()
    {
      if(_tc == null){
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        _tc = orb.Create_Interface_TC(Id(),"BuyerHome");
      }
      return _tc;
    }

    private static string _id = "RMI:com.elrevia.examples.ejb.order.BuyerHome:0000000000000000";

    public static string Id()
    {
      return _id;
    }

    public static Com.Elrevia.Examples.Ejb.Order.BuyerHome Read(Org.Omg.CORBA.Portable.InputStream istream)
    {
      // Read_Object is given the stub class so that the stream can build a _BuyerHomeStub for the
      // incoming reference.
      return (Com.Elrevia.Examples.Ejb.Order.BuyerHome)istream.Read_Object(typeof(Com.Elrevia.Examples.Ejb.Order._BuyerHomeStub));
    }

    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,Com.Elrevia.Examples.Ejb.Order.BuyerHome value)
    {
      // The cast requires value to be an ObjectImpl, such as a stub; any other non-null
      // implementation makes it throw InvalidCastException.
      ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
    }

    public static Com.Elrevia.Examples.Ejb.Order.BuyerHome Narrow(Org.Omg.CORBA.Object obj){
      if(obj == null)
        return null;
      else if(obj is Com.Elrevia.Examples.Ejb.Order.BuyerHome)
        return (Com.Elrevia.Examples.Ejb.Order.BuyerHome)obj;
      else if(obj._Is_A(Id())){
        _BuyerHomeStub stub = new _BuyerHomeStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }

      // Reached only when obj is neither a BuyerHome nor reports the BuyerHome id.
      throw new Org.Omg.CORBA.BAD_PARAM();
    }

    public static Com.Elrevia.Examples.Ejb.Order.BuyerHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
    {
      if(obj == null)
        return null;
      else if(obj is Com.Elrevia.Examples.Ejb.Order.BuyerHome)
        return (Com.Elrevia.Examples.Ejb.Order.BuyerHome)obj;
      else {
        _BuyerHomeStub stub = new _BuyerHomeStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
    }
  }
}
