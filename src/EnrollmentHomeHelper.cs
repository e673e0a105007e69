/*
 * Converts EnrollmentHome references between object form and CORBA wire form. Any values carry the
 * type code that Type() builds once from Id() and the name "EnrollmentHome". Stream reads produce
 * an _EnrollmentHomeStub. Narrow confirms the id with _Is_A before wrapping a reference, throwing
 * BAD_PARAM otherwise, while Unchecked_Narrow wraps without asking. Extract reports both a wrong
 * type code and a failed Narrow as MARSHAL.
 */
using System;
using Org.Omg.CORBA;

/// <summary>
///	Helper class for : EnrollmentHome
///	<para>
///	Interface EJB 2.0</para>
/// </summary>
public class EnrollmentHomeHelper
{
	public static void Insert(Org.Omg.CORBA.Any a, EnrollmentHome t)
	{
		a.Insert_Object(t,Type());
	}

	public static EnrollmentHome Extract(Org.Omg.CORBA.Any a)
	{
		if (! a.Type().Equal(Type()) )
			throw new Org.Omg.CORBA.MARSHAL();
		try
		{
			return EnrollmentHomeHelper.Narrow(a.Extract_Object());
		}
		catch (Org.Omg.CORBA.BAD_PARAM e)
		{
			throw new Org.Omg.CORBA.MARSHAL(e.Message);
		}
	}

	private static Org.Omg.CORBA.TypeCode _tc = null;
	/// <summary>
	/// The type code is built on the first call, then cached in _tc and reused by Insert and
	/// Extract.
	/// </summary>
	public static Org.Omg.CORBA.TypeCode Type() {
		if (_tc == null)
		{
			Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
			_tc = orb.Create_Interface_TC( Id(), "EnrollmentHome" );
		}
		return _tc;
	}

	public static string Id() {
		return _id;
	}

	private static string _id = "RMI:EnrollmentHome:0000000000000000";
	public static EnrollmentHome Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (EnrollmentHome)istream.Read_Object(typeof(_EnrollmentHomeStub));
	}
	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, EnrollmentHome value)
	{
		ostream.Write_Object((Org.Omg.CORBA.Object) value);
	}

	/// <summary>
	/// The order of checks is: null gives null, then an existing EnrollmentHome is returned as is,
	/// then _Is_A on the id decides between a new stub and BAD_PARAM.
	/// </summary>
	public static EnrollmentHome Narrow(Org.Omg.CORBA.Object obj)
	{
		if (obj == null)
			return null;
		else if (obj is EnrollmentHome)
			return (EnrollmentHome)obj;
		else if (obj._Is_A(Id()))
		{
		_EnrollmentHomeStub stub = new _EnrollmentHomeStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
		else
		throw new Org.Omg.CORBA.BAD_PARAM();
	}

	public static EnrollmentHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
	{
		if (obj == null)
			return null;
		else if  (obj is EnrollmentHome)
			return (EnrollmentHome)obj;
		else
		{
		_EnrollmentHomeStub stub = new _EnrollmentHomeStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
	}

} // class EnrollmentHomeHelper
