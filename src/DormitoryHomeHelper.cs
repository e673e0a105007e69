/*
 * Moves DormitoryHome references in and out of CORBA containers. Insert and Extract use an Any
 * tagged with the cached type code from Type(), and Read and Write use portable streams. Narrow
 * checks the repository id from Id() before wrapping a reference in a _DormitoryHomeStub, while
 * Unchecked_Narrow wraps it without that check. Extract reports any mismatch as MARSHAL.
 */
using System;
using Org.Omg.CORBA;

/// <summary>
///	Helper class for : DormitoryHome
///	<para>
///	Interface EJB 2.0</para>
/// </summary>
public class DormitoryHomeHelper
{
	public static void Insert(Org.Omg.CORBA.Any a, DormitoryHome t)
	{
		a.Insert_Object(t,Type());
	}

	public static DormitoryHome Extract(Org.Omg.CORBA.Any a)
	{
		// The Any must carry exactly the DormitoryHome type code from Type(). Other content throws
		// MARSHAL, and a BAD_PARAM from Narrow is also turned into MARSHAL.
		if (! a.Type().Equal(Type()) )
			throw new Org.Omg.CORBA.MARSHAL();
		try
		{
			return DormitoryHomeHelper.Narrow(a.Extract_Object());
		}
		catch (Org.Omg.CORBA.BAD_PARAM e)
		{
			throw new Org.Omg.CORBA.MARSHAL(e.Message);
		}
	}

	private static Org.Omg.CORBA.TypeCode _tc = null;
	public static Org.Omg.CORBA.TypeCode Type() {
		if (_tc == null)
		{
			Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
			_tc = orb.Create_Interface_TC( Id(), "DormitoryHome" );
		}
		return _tc;
	}

	public static string Id() {
		return _id;
	}

	private static string _id = "RMI:DormitoryHome:0000000000000000";
	public static DormitoryHome Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (DormitoryHome)istream.Read_Object(typeof(_DormitoryHomeStub));
	}
	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, DormitoryHome value)
	{
		ostream.Write_Object((Org.Omg.CORBA.Object) value);
	}

	public static DormitoryHome Narrow(Org.Omg.CORBA.Object obj)
	{
		// Null narrows to null. A reference that already implements DormitoryHome is returned
		// unchanged with no _Is_A check.
		if (obj == null)
			return null;
		else if (obj is DormitoryHome)
			return (DormitoryHome)obj;
		else if (obj._Is_A(Id()))
		{
		_DormitoryHomeStub stub = new _DormitoryHomeStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
		else
		throw new Org.Omg.CORBA.BAD_PARAM();
	}

	public static DormitoryHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
	{
		if (obj == null)
			return null;
		else if  (obj is DormitoryHome)
			return (DormitoryHome)obj;
		else
		{
		_DormitoryHomeStub stub = new _DormitoryHomeStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
	}

} // class DormitoryHomeHelper
