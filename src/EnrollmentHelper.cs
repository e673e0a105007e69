/*
 * Converts Enrollment references between object form and CORBA wire form. Insert and Extract use
 * an Any tagged with the type code cached in _tc by Type(). Read and Write use portable streams.
 * Narrow wraps a reference in an _EnrollmentStub only after _Is_A confirms the id from Id(), while
 * Unchecked_Narrow skips that check. Extract turns Narrow's BAD_PARAM into MARSHAL.
 */
using System;
using Org.Omg.CORBA;

/// <summary>
///	Helper class for : Enrollment
///	<para>
///	Interface EJB 2.0</para>
/// </summary>
public class EnrollmentHelper
{
	public static void Insert(Org.Omg.CORBA.Any a, Enrollment t)
	{
		a.Insert_Object(t,Type());
	}

	public static Enrollment Extract(Org.Omg.CORBA.Any a)
	{
		if (! a.Type().Equal(Type()) )
			throw new Org.Omg.CORBA.MARSHAL();
		try
		{
			return EnrollmentHelper.Narrow(a.Extract_Object());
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
			_tc = orb.Create_Interface_TC( Id(), "Enrollment" );
		}
		return _tc;
	}

	public static string Id() {
		return _id;
	}

	private static string _id = "RMI:Enrollment:0000000000000000";
	public static Enrollment Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		// _EnrollmentStub is passed to Read_Object as the stub type for the reference read from
		// the stream, and the result is cast to Enrollment.
		return (Enrollment)istream.Read_Object(typeof(_EnrollmentStub));
	}
	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Enrollment value)
	{
		ostream.Write_Object((Org.Omg.CORBA.Object) value);
	}

	public static Enrollment Narrow(Org.Omg.CORBA.Object obj)
	{
		if (obj == null)
			return null;
		else if (obj is Enrollment)
			return (Enrollment)obj;
		else if (obj._Is_A(Id()))
		{
		_EnrollmentStub stub = new _EnrollmentStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
		else
		throw new Org.Omg.CORBA.BAD_PARAM();
	}

	public static Enrollment Unchecked_Narrow(Org.Omg.CORBA.Object obj)
	{
		if (obj == null)
			return null;
		else if  (obj is Enrollment)
			return (Enrollment)obj;
		else
		{
		// Without an _Is_A check, any non-null reference that is not already an Enrollment gets a
		// new stub sharing its delegate.
		_EnrollmentStub stub = new _EnrollmentStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
	}

} // class EnrollmentHelper
