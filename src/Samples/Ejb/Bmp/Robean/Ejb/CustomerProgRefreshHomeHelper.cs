/*
 * Conversion helpers for CustomerProgRefreshHome references. They are used when the home reference
 * travels inside an Any, is read from or written to a stream, or must be narrowed from a generic
 * CORBA object. The cached TypeCode and the repository id are shared by every check: Extract
 * compares TypeCodes, and Narrow passes the id to _Is_A. Stubs of type
 * _CustomerProgRefreshHomeStub are created whenever a reference is not already a local
 * CustomerProgRefreshHome.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
  using System;
  public class CustomerProgRefreshHomeHelper
  {
    public static void Insert(Org.Omg.CORBA.Any a, CustomerProgRefreshHome t) {
      a.Insert_Object((Org.Omg.CORBA.Object)t, Type());
    }
    public static CustomerProgRefreshHome Extract(Org.Omg.CORBA.Any a) {
      // Extract accepts only an Any whose TypeCode equals this interface's. A reference that then
      // fails Narrow's BAD_PARAM check is reported as MARSHAL, keeping the message.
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

      // Created lazily from ORB.Init on the first call and kept in _tc for every later call.
      if(_tc == null) {
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        _tc = orb.Create_Interface_TC( Id(), "CustomerProgRefreshHome");	
      }
      return _tc;	

    } // Type
    private static string _id = "RMI:samples.ejb.bmp.robean.ejb.CustomerProgRefreshHome:0000000000000000";
    public static string Id()
    {
      return _id;
    } // Id
    public static CustomerProgRefreshHome Read(Org.Omg.CORBA.Portable.InputStream istream)
    {
      // The stub type tells the stream which proxy class to build for the reference it reads.
      return(CustomerProgRefreshHome)istream.Read_Object(typeof(Samples.Ejb.Bmp.Robean.Ejb._CustomerProgRefreshHomeStub));
    } // Read
    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, CustomerProgRefreshHome value)
    {
      ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
    } // Write
    /// <summary>
    /// Checked narrowing works in three cases. Null gives null. An object already implementing the
    /// interface is cast directly. A remote reference confirmed by _Is_A gets a new stub sharing
    /// its delegate, and anything else raises BAD_PARAM.
    /// </summary>
    public static CustomerProgRefreshHome Narrow(Org.Omg.CORBA.Object obj)
    {
      if(obj == null) {
        return null;
      }
      else if(obj is CustomerProgRefreshHome) {
        return(CustomerProgRefreshHome)obj;
      }
      else if(obj._Is_A( Id())) {
        _CustomerProgRefreshHomeStub stub = new _CustomerProgRefreshHomeStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
      else {
        throw new Org.Omg.CORBA.BAD_PARAM();
      }
    } // Narrow
    /// <summary>
    /// Unchecked narrowing makes no remote _Is_A query; a non-null object that is not already a
    /// CustomerProgRefreshHome is wrapped in a stub whether or not it supports the interface.
    /// </summary>
    public static CustomerProgRefreshHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
    {
      if(obj == null) {
        return null;
      }
      else if(obj is CustomerProgRefreshHome) {
        return(CustomerProgRefreshHome)obj;
      }
      else {
        _CustomerProgRefreshHomeStub stub = new _CustomerProgRefreshHomeStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
    } // Unchecked_Narrow
  } // class CustomerProgRefreshHomeHelper
}
