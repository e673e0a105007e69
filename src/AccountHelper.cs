/*
 * Converts Account references between CORBA Any values, marshaling streams and generic CORBA
 * objects, all keyed on one repository id. Extract checks the Any's TypeCode against Type() before
 * narrowing, and turns a failed narrow into MARSHAL. Read and Narrow return _AccountStub instances
 * for references that are not already Account objects.
 */
using System;
using Org.Omg.CORBA;

public class AccountHelper
{
	private static Org.Omg.CORBA.TypeCode _tc = null;
	private static string _id = "RMI:Account:0000000000000000";

	public static void Insert(Org.Omg.CORBA.Any a, Account t)
	{
		a.Insert_Object((Org.Omg.CORBA.Object)t, Type());
	}

	public static Account Extract(Org.Omg.CORBA.Any a)
	{
	    if (!a.Type().Equal(Type()))
	      throw new Org.Omg.CORBA.MARSHAL();
	    try
	    {
	      return AccountHelper.Narrow(a.Extract_Object());
	    }
	    catch (Org.Omg.CORBA.BAD_PARAM e)
	    {
	      throw new Org.Omg.CORBA.MARSHAL(e.Message);
	    }
	  }

	  public static Org.Omg.CORBA.TypeCode Type()
	  {
	    // The TypeCode is built from Id() on first use and cached in _tc for every later Insert
	    // and Extract.
	    if (_tc == null)
	    {
		  Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
	      _tc = orb.Create_Interface_TC(Id(), "Account");
	    }
	    return _tc;
	  }

	  public static string Id()
	  {
	    return _id;
	  }

	  public static Account Read(Org.Omg.CORBA.Portable.InputStream istream)
	  {
	    return (Account)istream.Read_Object(typeof(_AccountStub));
	  }

	  public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Account value)
	  {
	    ostream.Write_Object((Org.Omg.CORBA.Object)value);
	  }

	  public static Account Narrow(Org.Omg.CORBA.Object obj)
	  {
	    if (obj == null)
	      return null;
	    else if (obj is Account)
	      return (Account)obj;
	    else if (obj._Is_A(Id()))
	    {
	      _AccountStub stub = new _AccountStub();
	      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
	      return stub;
	    }
	    else
	      throw new Org.Omg.CORBA.BAD_PARAM();
	  }

	  public static Account Unchecked_Narrow(Org.Omg.CORBA.Object obj)
	  {
	    if (obj == null)
	      return null;
	    else if (obj is Account)
	      return (Account)obj;
	    else
	    {
	      // Unlike Narrow, no _Is_A check is made here, so any non-Account object is wrapped in a
	      // stub.
	      _AccountStub stub = new _AccountStub();
	      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
	      return stub;
	    }
	  }
}
