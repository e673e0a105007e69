/*
 * Does for AccountHome what the Account helper does for Account: it puts references into and takes
 * them out of an Any, reads and writes them on CORBA streams, and narrows generic objects. Extract
 * rejects an Any whose TypeCode differs from Type() with MARSHAL, and maps a BAD_PARAM from Narrow
 * to MARSHAL with the same message. References that are not already AccountHome come back as
 * _AccountHomeStub instances.
 */
using System;
using Org.Omg.CORBA;

public class AccountHomeHelper
{
	private static Org.Omg.CORBA.TypeCode _tc = null;
	private static string _id = "RMI:AccountHome:0000000000000000";

	public static void Insert(Org.Omg.CORBA.Any a, AccountHome t)
	{
		a.Insert_Object((Org.Omg.CORBA.Object)t, AccountHomeHelper.Type());
	}

	public static AccountHome Extract(Org.Omg.CORBA.Any a)
	{
	    if (!a.Type().Equal(AccountHomeHelper.Type()))
	      throw new Org.Omg.CORBA.MARSHAL();
	    try
	    {
	      return AccountHomeHelper.Narrow(a.Extract_Object());
	    }
	    catch (Org.Omg.CORBA.BAD_PARAM e)
	    {
	      throw new Org.Omg.CORBA.MARSHAL(e.Message);
	    }
	  }

	  public static Org.Omg.CORBA.TypeCode Type()
	  {
	    if (_tc == null)
	    {
		  Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
	      _tc = orb.Create_Interface_TC(Id(), "AccountHome");
	    }
	    return _tc;
	  }

	  public static string Id()
	  {
	    return _id;
	  }

	  public static AccountHome Read(Org.Omg.CORBA.Portable.InputStream istream)
	  {
	    // Passing the stub type tells the stream which class to build for the reference it reads.
	    return (AccountHome)istream.Read_Object(typeof(_AccountHomeStub));
	  }

	  public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, AccountHome value)
	  {
	    ostream.Write_Object((Org.Omg.CORBA.Object)value);
	  }

	  public static AccountHome Narrow(Org.Omg.CORBA.Object obj)
	  {
	    if (obj == null)
	      return null;
	    else if (obj is AccountHome)
	      return (AccountHome)obj;
	    else if (obj._Is_A(AccountHomeHelper.Id()))
	    {
	      _AccountHomeStub stub = new _AccountHomeStub();
	      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
	      return stub;
	    }
	    else
	      throw new Org.Omg.CORBA.BAD_PARAM();
	  }

	  public static AccountHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
	  {
	    if (obj == null)
	      return null;
	    else if (obj is AccountHome)
	      return (AccountHome)obj;
	    else
	    {
	      _AccountHomeStub stub = new _AccountHomeStub();
	      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
	      return stub;
	    }
	  }
}
