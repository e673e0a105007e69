/*
 * Moves Dormitory object references in and out of CORBA containers. Any values carry the type code
 * from Type(), and Read and Write use portable streams. Narrow and Unchecked_Narrow turn a plain
 * reference into a Dormitory, either directly or by wrapping its delegate in a _DormitoryStub.
 * Extract depends on Narrow and reports its failures as MARSHAL.
 */
using System;
using Org.Omg.CORBA;

/// <summary>
///	Helper class for : Dormitory
///	<para>
///	Interface EJB 2.0</para>
/// </summary>
public class DormitoryHelper
{
	public static void Insert(Org.Omg.CORBA.Any a, Dormitory t)
	{
		a.Insert_Object(t,Type());
	}

	public static Dormitory Extract(Org.Omg.CORBA.Any a)
	{
		if (! a.Type().Equal(Type()) )
			throw new Org.Omg.CORBA.MARSHAL();
		try
		{
			return DormitoryHelper.Narrow(a.Extract_Object());
		}
		catch (Org.Omg.CORBA.BAD_PARAM e)
		{
			throw new Org.Omg.CORBA.MARSHAL(e.Message);
		}
	}

	private static Org.Omg.CORBA.TypeCode _tc = null;
	public static Org.Omg.CORBA.TypeCode Type() {
		// The type code is created on the first call and cached in _tc for all later Insert and
		// Extract calls. It pairs Id() with the name "Dormitory".
		if (_tc == null)
		{
			Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
			_tc = orb.Create_Interface_TC( Id(), "Dormitory" );
		}
		return _tc;
	}

	public static string Id() {
		return _id;
	}

	private static string _id = "RMI:Dormitory:0000000000000000";
	public static Dormitory Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (Dormitory)istream.Read_Object(typeof(_DormitoryStub));
	}
	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Dormitory value)
	{
		ostream.Write_Object((Org.Omg.CORBA.Object) value);
	}

	public static Dormitory Narrow(Org.Omg.CORBA.Object obj)
	{
		if (obj == null)
			return null;
		else if (obj is Dormitory)
			return (Dormitory)obj;
		else if (obj._Is_A(Id()))
		{
		_DormitoryStub stub = new _DormitoryStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
		else
		throw new Org.Omg.CORBA.BAD_PARAM();
	}

	public static Dormitory Unchecked_Narrow(Org.Omg.CORBA.Object obj)
	{
		if (obj == null)
			return null;
		else if  (obj is Dormitory)
			return (Dormitory)obj;
		else
		{
		// Unlike Narrow, no _Is_A check is made. Any non-null reference that is not already a
		// Dormitory is wrapped in a _DormitoryStub without asking the object what it implements.
		_DormitoryStub stub = new _DormitoryStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
	}

} // class DormitoryHelper
