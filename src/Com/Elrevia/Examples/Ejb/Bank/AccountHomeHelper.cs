/*
 * Marshals AccountHome references to and from CORBA Any values and streams, and narrows generic
 * object references to AccountHome. Type() lazily builds an interface type code from Id(), and
 * Insert and Extract both rely on it. Extract and Unchecked_Narrow follow the same steps as
 * Narrow, minus or plus the type check.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{


using Org.Omg.CORBA;
using System;

public class AccountHomeHelper
{

  public static void Insert (Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Bank.AccountHome t)
  {
    // The reference and the shared type code go into the Any together, so a reader can check the
    // type before extracting.
    a.Insert_Object((t), Type());
  }

  public static Com.Elrevia.Examples.Ejb.Bank.AccountHome Extract (Org.Omg.CORBA.Any a)
  {
    // Extraction requires an exact type code match; any other content raises MARSHAL.
    if (!a.Type().Equal(Type()))
      throw new Org.Omg.CORBA.MARSHAL();
    try {
      return Com.Elrevia.Examples.Ejb.Bank.AccountHomeHelper.Narrow(a.Extract_Object());
    } catch (Org.Omg.CORBA.BAD_PARAM ex) {
      // A BAD_PARAM from Narrow is rethrown as MARSHAL, since the failure happened while decoding
      // the Any.
      throw new Org.Omg.CORBA.MARSHAL(ex.Message);
    }
  }

  private static Org.Omg.CORBA.TypeCode _tc = null;
  public static Org.Omg.CORBA.TypeCode Type ()
  {
    // The first caller creates the type code through ORB.Init; every later call reuses the value
    // cached in _tc.
    if (_tc == null)
    {
      Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
      _tc = orb.Create_Interface_TC(Id (), "AccountHome");
    }
    return _tc;
  }

  private static string _id = "RMI:com.elrevia.examples.ejb.bank.AccountHome:0000000000000000";
  public static string Id ()
  {
    return _id;
  }

  public static Com.Elrevia.Examples.Ejb.Bank.AccountHome Read (Org.Omg.CORBA.Portable.InputStream istream)
  {
    // Passing _AccountHomeStub lets the stream build a client stub for the reference it reads.
    return (Com.Elrevia.Examples.Ejb.Bank.AccountHome)istream.Read_Object(typeof(Com.Elrevia.Examples.Ejb.Bank._AccountHomeStub));
  }

  public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Bank.AccountHome value)
  {
    ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
  }

  public static Com.Elrevia.Examples.Ejb.Bank.AccountHome Narrow (Org.Omg.CORBA.Object obj)
  {
    // An object that is already an AccountHome is returned unchanged. Otherwise a yes from
    // _Is_A(Id()) gives a new _AccountHomeStub sharing the object's delegate, and a no gives
    // BAD_PARAM.
    if (obj == null)
      return null;
    else if (obj is Com.Elrevia.Examples.Ejb.Bank.AccountHome)
      return (Com.Elrevia.Examples.Ejb.Bank.AccountHome)obj;
    else if (obj._Is_A (Id ()))
    {
      Com.Elrevia.Examples.Ejb.Bank._AccountHomeStub stub = new Com.Elrevia.Examples.Ejb.Bank._AccountHomeStub ();
      stub._Set_Delegate (((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate ());
      return stub;
    }

    throw new Org.Omg.CORBA.BAD_PARAM ();
  }

  public static Com.Elrevia.Examples.Ejb.Bank.AccountHome Unchecked_Narrow (Org.Omg.CORBA.Object obj)
  {
    // The _Is_A query is skipped, so any non-null, non-AccountHome reference becomes a stub.
    if (obj == null)
      return null;
    else if (obj is Com.Elrevia.Examples.Ejb.Bank.AccountHome)
      return (Com.Elrevia.Examples.Ejb.Bank.AccountHome)obj;
    else
    {
      Com.Elrevia.Examples.Ejb.Bank._AccountHomeStub stub = new Com.Elrevia.Examples.Ejb.Bank._AccountHomeStub ();
      stub._Set_Delegate (((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate ());
      return stub;
    }
  }

}
}
