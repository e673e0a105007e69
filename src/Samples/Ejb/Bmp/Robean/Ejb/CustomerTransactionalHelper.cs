/*
 * Static marshalling and narrowing utilities for CustomerTransactional references. They move
 * references into and out of an Any, read and write them on CORBA streams, and turn a generic
 * CORBA object into the typed interface, creating a _CustomerTransactionalStub for objects that
 * are not local implementations. Insert, Extract and Narrow share the cached TypeCode and the
 * repository ID.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

namespace Samples.Ejb.Bmp.Robean.Ejb {

  public class CustomerTransactionalHelper {

    /// <summary>
    /// t must also be a CORBA Object, otherwise the cast throws InvalidCastException.
    /// </summary>
    public static void Insert(Any a, Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional t) { 
      a.Insert_Object((Org.Omg.CORBA.Object)t, Type());
    }
    public static Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional Extract(Any a) {
      // A type code mismatch throws MARSHAL before anything is extracted. A BAD_PARAM from Narrow
      // is rethrown as MARSHAL with the same message, so callers see one exception type.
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
    /// The first call initialises an ORB and builds the interface TypeCode. It is cached in _tc, so
    /// later calls return that same instance.
    /// </summary>
    public static Org.Omg.CORBA.TypeCode Type() {
      if (_tc == null) {
        ORB orb = ORB.Init();
        _tc = orb.Create_Interface_TC(Id(), "CustomerTransactional");
      }
      return _tc;
    }
    private static string _id = "RMI:samples.ejb.bmp.robean.ejb.CustomerTransactional:0000000000000000";
    public static string Id() { 
      return _id;
    }

    public static Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional Read(InputStream istream) { 
      // The stub type tells the stream which proxy class to create for an incoming reference.
      return (Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional)istream.Read_Object(typeof(_CustomerTransactionalStub));
    }
    public static void Write(OutputStream ostream, Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional value) { 
      ostream.Write_Object(value);
    }
    public static Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional Narrow(Org.Omg.CORBA.Object obj) {
      // Null narrows to null, and a local implementation is returned as it is. Otherwise _Is_A
      // asks the object, possibly remotely, whether it supports Id(); if so, a new stub sharing
      // obj's delegate is returned, and if not, BAD_PARAM is thrown. obj must be an ObjectImpl for
      // the delegate copy to work.
      if (obj == null)
        return null;
      else if (obj is Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional)
        return (Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional)obj;
      else if (obj._Is_A(Id())) {
        _CustomerTransactionalStub stub = new _CustomerTransactionalStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
      else
        throw new BAD_PARAM();
    }

    public static Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional Unchecked_Narrow(Org.Omg.CORBA.Object obj) {
      // Skips the _Is_A check, so it never contacts the object and wraps any non-null ObjectImpl
      // in a stub, whatever its real type.
      if (obj == null)
        return null;
      else if (obj is Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional)
        return (Samples.Ejb.Bmp.Robean.Ejb.CustomerTransactional)obj;
      else {
        _CustomerTransactionalStub stub = new _CustomerTransactionalStub();
        stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
        return stub;
      }
    }

  }
}
