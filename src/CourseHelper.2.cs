/*
 * Moves Course object references in and out of CORBA containers. Insert and Extract wrap them in
 * an Any tagged with the type code from Type(). Read and Write pass them through portable streams.
 * Narrow turns a plain object reference into a Course. Type() builds its type code from Id() on
 * first use and keeps it in _tc.
 */
using System;
using Org.Omg.CORBA;

/// <summary>
///	Helper class for : Course
///	<para>
///	Interface EJB 2.0</para>
/// </summary>
public class CourseHelper
{
	public static void Insert(Org.Omg.CORBA.Any a, Course t)
	{
		a.Insert_Object(t,Type());
	}

	public static Course Extract(Org.Omg.CORBA.Any a)
	{
		if (! a.Type().Equal(Type()) )
			throw new Org.Omg.CORBA.MARSHAL();
		try
		{
			// Narrow raises BAD_PARAM when the object in the Any is not a Course. That is rethrown
			// as MARSHAL with the same message, so a caller sees one kind of exception for any bad
			// Any.
			return CourseHelper.Narrow(a.Extract_Object());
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
			_tc = orb.Create_Interface_TC( Id(), "Course" );
		}
		return _tc;
	}

	public static string Id() {
		return _id;
	}

	private static string _id = "RMI:Course:0000000000000000";
	public static Course Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (Course)istream.Read_Object(typeof(_CourseStub));
	}
	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Course value)
	{
		ostream.Write_Object((Org.Omg.CORBA.Object) value);
	}

	public static Course Narrow(Org.Omg.CORBA.Object obj)
	{
		if (obj == null)
			return null;
		else if (obj is Course)
			return (Course)obj;
		else if (obj._Is_A(Id()))
		{
		// The object answered _Is_A for this repository id but is not a local Course. A new
		// _CourseStub takes over its delegate and so reaches the same remote object.
		_CourseStub stub = new _CourseStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
		else
		throw new Org.Omg.CORBA.BAD_PARAM();
	}

	public static Course Unchecked_Narrow(Org.Omg.CORBA.Object obj)
	{
		if (obj == null)
			return null;
		else if  (obj is Course)
			return (Course)obj;
		else
		{
		_CourseStub stub = new _CourseStub();
			stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
	}

} // class CourseHelper
