/*
 * Conversion helpers for CustomerRefresh object references. Insert and Extract move references
 * into and out of an Any tagged with this interface's TypeCode. Read and Write carry them on CORBA
 * streams. Narrow and Unchecked_Narrow convert a generic reference to the typed interface,
 * building a _CustomerRefreshStub when the object is not already a CustomerRefresh. The TypeCode
 * is built once from the repository id and reused.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
  using System;
  public class CustomerRefreshHelper
  {
    public static void Insert(Org.Omg.CORBA.Any a, CustomerRefresh t) {
      a.Insert_Object((Org.Omg.CORBA.Object)t, Type());
    }
    public static CustomerRefresh Extract(Org.Omg.CORBA.Any a) {
      // A wrong TypeCode fails at once with MARSHAL. A BAD_PARAM raised while narrowing is
      // converted to MARSHAL, preserving its message.
      if(!a.Type().Equal(Type()))   throw new Org.Omg.CORBA.MARSHAL();
      try {
        return Narrow(a.Extract_Object());
      }
      catch(Org.Omg.CORBA.BAD_PARAM __ex) {
        throw new Org.Omg.CORBA.MARSHAL(((System.Exception)__ex).Message);
      }
    }
    private static Org.Omg.CORBA.TypeCode _tc = null;
    public static Org.Omg.CORBA.TypeCode Type()
    {

      // The first call creates the interface TypeCode with a fresh ORB.Init and caches it; every
      // later call returns the cached value.
      if(_tc == null) {
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        _tc = orb.Create_Interface_TC( Id(), "CustomerRefresh");	
      }
      return _tc;	

    } // Type
    private static string _id = "RMI:samples.ejb.bmp.robean.ejb.CustomerRefresh:0000000000000000";
    public static string Id()
    {
      return _id;
    } // Id
    public static CustomerRefresh Read(Org.Omg.CORBA.Portable.InputStream istream)
    {
      return(CustomerRefresh)istream.Read_Object(typeof(Samples.Ejb.Bmp.Robean.Ejb._CustomerRefreshStub));
    } // Read
    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, CustomerRefresh value)
    {
      // The cast requires value to be an ObjectImpl; other implementations of CustomerRefresh
      // throw InvalidCastException here.
      ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
    } // Write
    /// <summary>
    /// Resolution order: null returns null, a local CustomerRefresh is cast, a reference for which
    /// _Is_A confirms the id is wrapped in a new stub sharing its delegate, and anything else
    /// raises BAD_PARAM.
    /// </summary>
    public static CustomerRefresh Narrow(Org.Omg.CORBA.Object obj)
    {
      if(obj == null) {
        return null;
      }
      else if(obj is CustomerRefresh) {
        return(CustomerRefresh)obj;
      }
      else if(obj._Is_A( Id())) {
        _CustomerRefreshStub stub = new _CustomerRefreshStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
      else {
        throw new Org.Omg.CORBA.BAD_PARAM();
      }
    } // Narrow
    /// <summary>
    /// No _Is_A query is made, so any non-null ObjectImpl that is not already a CustomerRefresh
    /// becomes a stub without its interface being confirmed.
    /// </summary>
    public static CustomerRefresh Unchecked_Narrow(Org.Omg.CORBA.Object obj)
    {
      if(obj == null) {
        return null;
      }
      else if(obj is CustomerRefresh) {
        return(CustomerRefresh)obj;
      }
      else {
        _CustomerRefreshStub stub = new _CustomerRefreshStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
    } // Unchecked_Narrow
  } // class CustomerRefreshHelper
}
