/*
 * Static marshalling and narrowing utilities for CustomerTransactionalHome references. They move
 * references into and out of an Any, read and write them on CORBA streams, and convert a generic
 * CORBA object into the typed home interface, creating a _CustomerTransactionalHomeStub for
 * objects that are not local implementations. The cached TypeCode and the repository ID are shared
 * by Insert, Extract and Narrow.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

namespace Samples.Ejb.Bmp.Robean.Ejb {

  public class CustomerTransactionalHomeHelper {

    /// <summary>
    /// t must also be a CORBA Object, otherwise the cast throws InvalidCastException.
    /// </summary>
    public static void Insert(Any a, Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactionalHome t) { 
      a.Insert_Object((Org.Omg.CORBA.Object)t, Type());
    }
    public static Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactionalHome Extract(Any a) {
      // An Any holding another type is rejected with MARSHAL. A BAD_PARAM from Narrow is rethrown
      // as MARSHAL with the same message, so Extract fails with one exception type.
      if (!a.Type().Equal(Type())) throw new MARSHAL();
      try {
        return Narrow(a.Extract_Object());
      }
      catch (BAD_PARAM e) {
        throw new MARSHAL(e.Message);
      }
    }

    private static Org.Omg.CORBA.TypeCode _tc = null;
    /// <summary>
    /// Created from a freshly initialised ORB on the first call and cached in _tc. Every later call
    /// returns the same TypeCode.
    /// </summary>
    public static Org.Omg.CORBA.TypeCode Type() {
      if (_tc == null) {
        ORB orb = ORB.Init();
        _tc = orb.Create_Interface_TC(Id(), "CustomerTransactionalHome");
      }
      return _tc;
    }
    private static string _id = "RMI:samples.ejb.bmp.robean.ejb.CustomerTransactionalHome:0000000000000000";
    public static string Id() { 
      return _id;
    }

    public static Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactionalHome Read(InputStream istream) { 
      // Passing the stub type lets the stream build the proxy class for the incoming reference.
      return (Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactionalHome)istream.Read_Object(typeof(_CustomerTransactionalHomeStub));
    }
    public static void Write(OutputStream ostream, Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactionalHome value) { 
      ostream.Write_Object(value);
    }
    public static Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactionalHome Narrow(Org.Omg.CORBA.Object obj) {
      // Returns null for null and returns a local implementation unchanged. For any other object,
      // _Is_A checks Id() (possibly by asking the remote object): a match yields a new stub that
      // shares obj's delegate, and a mismatch throws BAD_PARAM. The delegate copy requires obj to
      // be an ObjectImpl.
      if (obj == null)
        return null;
      else if (obj is Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactionalHome)
        return (Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactionalHome)obj;
      else if (obj._Is_A(Id())) {
        _CustomerTransactionalHomeStub stub = new _CustomerTransactionalHomeStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
      else
        throw new BAD_PARAM();
    }

    public static Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactionalHome Unchecked_Narrow(Org.Omg.CORBA.Object obj) {
      // Omits the _Is_A check, so no request reaches the object and any non-null ObjectImpl is
      // wrapped as a home stub, whatever type it really has.
      if (obj == null)
        return null;
      else if (obj is Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactionalHome)
        return (Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactionalHome)obj;
      else {
        _CustomerTransactionalHomeStub stub = new _CustomerTransactionalHomeStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
    }

  }
}
