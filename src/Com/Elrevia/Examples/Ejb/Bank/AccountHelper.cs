/*
 * Converts Account references to and from CORBA Any values and marshal streams, and narrows plain
 * CORBA object references to Account. Insert and Extract share the type code from Type(), which is
 * built from Id(), so both sides match on the same repository id; Extract then goes through
 * Narrow.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{


using Org.Omg.CORBA;
using System;

public class AccountHelper
{

  public static void Insert (Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Bank.Account t)
  {
    // The Any is tagged with the cached interface type code, which Extract later compares against.
    a.Insert_Object((t), Type());
  }

  public static Com.Elrevia.Examples.Ejb.Bank.Account Extract (Org.Omg.CORBA.Any a)
  {
    // If the Any holds some other type, MARSHAL is thrown before any object is taken out.
    if (!a.Type().Equal(Type()))
      throw new Org.Omg.CORBA.MARSHAL();
    try {
      return Com.Elrevia.Examples.Ejb.Bank.AccountHelper.Narrow(a.Extract_Object());
    } catch (Org.Omg.CORBA.BAD_PARAM ex) {
      // Narrow reports a wrong interface as BAD_PARAM; Extract turns it into MARSHAL and keeps the
      // message.
      throw new Org.Omg.CORBA.MARSHAL(ex.Message);
    }
  }

  private static Org.Omg.CORBA.TypeCode _tc = null;
  public static Org.Omg.CORBA.TypeCode Type ()
  {
    // The type code is created on the first call and kept in _tc, so later calls return the same
    // instance.
    if (_tc == null)
    {
      Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
      _tc = orb.Create_Interface_TC(Id (), "Account");
    }
    return _tc;
  }

  private static string _id = "RMI:com.elrevia.examples.ejb.bank.Account:0000000000000000";
  public static string Id ()
  {
    return _id;
  }

  public static Com.Elrevia.Examples.Ejb.Bank.Account Read (Org.Omg.CORBA.Portable.InputStream istream)
  {
    // The stream is given the stub type, so a reference read from the wire comes back as an
    // _AccountStub.
    return (Com.Elrevia.Examples.Ejb.Bank.Account)istream.Read_Object(typeof(Com.Elrevia.Examples.Ejb.Bank._AccountStub));
  }

  public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Bank.Account value)
  {
    ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl)value);
  }

  public static Com.Elrevia.Examples.Ejb.Bank.Account Narrow (Org.Omg.CORBA.Object obj)
  {
    // Null stays null and a local Account is cast as is. Any other object must confirm through
    // _Is_A that it supports Id(); a new stub then takes over its delegate. Otherwise BAD_PARAM is
    // thrown.
    if (obj == null)
      return null;
    else if (obj is Com.Elrevia.Examples.Ejb.Bank.Account)
      return (Com.Elrevia.Examples.Ejb.Bank.Account)obj;
    else if (obj._Is_A (Id ()))
    {
      Com.Elrevia.Examples.Ejb.Bank._AccountStub stub = new Com.Elrevia.Examples.Ejb.Bank._AccountStub ();
      stub._Set_Delegate (((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate ());
      return stub;
    }

    throw new Org.Omg.CORBA.BAD_PARAM ();
  }

  public static Com.Elrevia.Examples.Ejb.Bank.Account Unchecked_Narrow (Org.Omg.CORBA.Object obj)
  {
    // Unlike Narrow, there is no _Is_A check, so any other non-null reference is wrapped in a stub
    // unasked.
    if (obj == null)
      return null;
    else if (obj is Com.Elrevia.Examples.Ejb.Bank.Account)
      return (Com.Elrevia.Examples.Ejb.Bank.Account)obj;
    else
    {
      Com.Elrevia.Examples.Ejb.Bank._AccountStub stub = new Com.Elrevia.Examples.Ejb.Bank._AccountStub ();
      stub._Set_Delegate (((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate ());
      return stub;
    }
  }

}
}
