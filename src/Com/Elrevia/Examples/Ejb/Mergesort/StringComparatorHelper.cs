/*
 * Static CORBA helpers for StringComparator. They cover moving it into and out of an Any, stream
 * reads and writes under its repository ID, a lazily built type code, and creation through the
 * ORB's registered value factory.
 */
namespace Com.Elrevia.Examples.Ejb.Mergesort
{
using System;

public class StringComparatorHelper
{
	public static void Insert(Org.Omg.CORBA.Any a, StringComparator t)
	{
		a.Insert_Value(t, Type());
	}

	public static StringComparator Extract(Org.Omg.CORBA.Any a)
	{
		// The type code is checked first, so a mismatched Any fails with MARSHAL; a failed cast is
		// turned into MARSHAL too.
		if (!a.Type().Equal(Type()))
			throw new Org.Omg.CORBA.MARSHAL();
		try
		{
			return (StringComparator)a.Extract_Value();
		}
		catch (System.InvalidCastException ex)
		{
			throw new Org.Omg.CORBA.MARSHAL(ex.Message);
		}
	}

	private static Org.Omg.CORBA.TypeCode _tc = null;
	private static bool _working = false;
	public static Org.Omg.CORBA.TypeCode Type()
	{
		// The type code is built lazily under a lock and checked again inside it. If the same
		// thread re-enters while the build is running, _working makes it receive a recursive type
		// code for this ID.
		if (_tc == null)
		{
			lock (typeof(Org.Omg.CORBA.TypeCode))
			{
				if (_tc != null)
					return _tc;
				if (_working)
					return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(Id());
				_working = true;
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				// No members and a null concrete base describe a stateless valuetype with no
				// parent.
				Org.Omg.CORBA.ValueMember[] _members = new Org.Omg.CORBA.ValueMember[0];
				Org.Omg.CORBA.TypeCode _tcOf_members = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
				_tc = orb.Create_Value_TC(Id(),
													   "StringComparator",
													   (System.Int16)Org.Omg.CORBA.VM_NONE.value,
													   _tcOf_members,
													   _members);
				_working = false;
			}
		}
		return _tc;
	}

	private static System.String _id = "RMI:com.elrevia.examples.ejb.mergesort.StringComparator:071DA8BE7F971128:A07E6DCBA06818C3";
	public static System.String Id()
	{
		return _id;
	}

	public static StringComparator Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (StringComparator)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id);
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, StringComparator value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
	}

	public static StringComparator Create(Org.Omg.CORBA.ORB orb)
	{
		Org.Omg.CORBA.Portable.ValueFactory _factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
		// A missing factory means Register_Value_Factory was not called for this ID first, which
		// is why SortClient registers before creating comparators.
		if (_factory == null)
			throw new Org.Omg.CORBA.BAD_INV_ORDER();
		return (StringComparator)((StringComparatorValueFactory)_factory).Create();
	}


}
}
