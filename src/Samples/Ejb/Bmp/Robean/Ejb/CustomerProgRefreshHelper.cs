/*
 * Conversion helpers for CustomerProgRefresh object references: they put references into and out
 * of an Any, read and write them on CORBA streams, and narrow a generic reference to the typed
 * interface. Type and Id supply the TypeCode and repository id that Insert, Extract and Narrow
 * compare against. Read, Narrow and Unchecked_Narrow produce _CustomerProgRefreshStub proxies for
 * references that do not already implement the interface.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
  using System;
  public class CustomerProgRefreshHelper
  {
    public static void Insert(Org.Omg.CORBA.Any a, CustomerProgRefresh t) {
      a.Insert_Object((Org.Omg.CORBA.Object)t, Type());
    }
    public static CustomerProgRefresh Extract(Org.Omg.CORBA.Any a) {
      // A TypeCode mismatch is rejected before any extraction, and a BAD_PARAM from Narrow is
      // rethrown as MARSHAL with the same message. Both a wrongly typed Any and a reference to the
      // wrong interface therefore surface as MARSHAL.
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

      // The TypeCode is built on the first call, using a fresh ORB.Init, and cached in the static
      // field; later calls return the same instance.
      if(_tc == null) {
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        _tc = orb.Create_Interface_TC( Id(), "CustomerProgRefresh");	
      }
      return _tc;	

    } // Type
    private static string _id = "RMI:samples.ejb.bmp.robean.ejb.CustomerProgRefresh:0000000000000000";
    public static string Id()
    {
      return _id;
    } // Id
    public static CustomerProgRefresh Read(Org.Omg.CORBA.Portable.InputStream istream)
    {
      return(CustomerProgRefresh)istream.Read_Object(typeof(Samples.Ejb.Bmp.Robean.Ejb._CustomerProgRefreshStub));
    } // Read
    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, CustomerProgRefresh value)
    {
      // The value must be an ObjectImpl; any other CustomerProgRefresh implementation fails this
      // cast with InvalidCastException.
      ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
    } // Write
    /// <summary>
    /// A null reference maps to null, and a local implementation is returned as is. Otherwise _Is_A
    /// asks whether the object supports this id, and only on a yes is a new stub created that
    /// shares the original reference's delegate.
    /// </summary>
    public static CustomerProgRefresh Narrow(Org.Omg.CORBA.Object obj)
    {
      if(obj == null) {
        return null;
      }
      else if(obj is CustomerProgRefresh) {
        return(CustomerProgRefresh)obj;
      }
      else if(obj._Is_A( Id())) {
        _CustomerProgRefreshStub stub = new _CustomerProgRefreshStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
      else {
        throw new Org.Omg.CORBA.BAD_PARAM();
      }
    } // Narrow
    /// <summary>
    /// Skips the _Is_A check, so any non-null ObjectImpl that is not already a CustomerProgRefresh
    /// is wrapped in a stub without verification.
    /// </summary>
    public static CustomerProgRefresh Unchecked_Narrow(Org.Omg.CORBA.Object obj)
    {
      if(obj == null) {
        return null;
      }
      else if(obj is CustomerProgRefresh) {
        return(CustomerProgRefresh)obj;
      }
      else {
        _CustomerProgRefreshStub stub = new _CustomerProgRefreshStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
    } // Unchecked_Narrow
  } // class CustomerProgRefreshHelper
}
