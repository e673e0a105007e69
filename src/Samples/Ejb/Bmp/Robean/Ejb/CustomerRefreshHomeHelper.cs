/*
 * Conversion helpers for CustomerRefreshHome references: Any insertion and extraction, stream
 * reading and writing, and checked or unchecked narrowing. Every check uses the same two values,
 * the TypeCode cached by Type and the repository id from Id. References that are not already local
 * CustomerRefreshHome objects are wrapped in _CustomerRefreshHomeStub proxies that share the
 * original delegate.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
  using System;
  public class CustomerRefreshHomeHelper
  {
    public static void Insert(Org.Omg.CORBA.Any a, CustomerRefreshHome t) {
      a.Insert_Object((Org.Omg.CORBA.Object)t, Type());
    }
    public static CustomerRefreshHome Extract(Org.Omg.CORBA.Any a) {
      // Extraction first demands an exact TypeCode match, then narrows. A BAD_PARAM from the
      // narrowing becomes MARSHAL with the same message.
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

      // Built lazily on first use from ORB.Init and Id, then kept in _tc so later calls skip the
      // ORB.
      if(_tc == null) {
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        _tc = orb.Create_Interface_TC( Id(), "CustomerRefreshHome");	
      }
      return _tc;	

    } // Type
    private static string _id = "RMI:samples.ejb.bmp.robean.ejb.CustomerRefreshHome:0000000000000000";
    public static string Id()
    {
      return _id;
    } // Id
    public static CustomerRefreshHome Read(Org.Omg.CORBA.Portable.InputStream istream)
    {
      // Tells the stream to build a _CustomerRefreshHomeStub for the reference it decodes.
      return(CustomerRefreshHome)istream.Read_Object(typeof(Samples.Ejb.Bmp.Robean.Ejb._CustomerRefreshHomeStub));
    } // Read
    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, CustomerRefreshHome value)
    {
      ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
    } // Write
    /// <summary>
    /// Null passes through as null, and a local implementation is returned unchanged. A remote
    /// reference is accepted only if _Is_A confirms this id, in which case a new stub shares its
    /// delegate; otherwise BAD_PARAM is thrown.
    /// </summary>
    public static CustomerRefreshHome Narrow(Org.Omg.CORBA.Object obj)
    {
      if(obj == null) {
        return null;
      }
      else if(obj is CustomerRefreshHome) {
        return(CustomerRefreshHome)obj;
      }
      else if(obj._Is_A( Id())) {
        _CustomerRefreshHomeStub stub = new _CustomerRefreshHomeStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
      else {
        throw new Org.Omg.CORBA.BAD_PARAM();
      }
    } // Narrow
    /// <summary>
    /// Trusts the caller instead of querying _Is_A: any non-null ObjectImpl that is not already a
    /// CustomerRefreshHome is wrapped in a stub.
    /// </summary>
    public static CustomerRefreshHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
    {
      if(obj == null) {
        return null;
      }
      else if(obj is CustomerRefreshHome) {
        return(CustomerRefreshHome)obj;
      }
      else {
        _CustomerRefreshHomeStub stub = new _CustomerRefreshHomeStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
    } // Unchecked_Narrow
  } // class CustomerRefreshHomeHelper
}
