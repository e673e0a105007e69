/*
 * Static marshalling support for SerializableComparator values, built like NumberComparatorHelper
 * but with an IDL-style repository id and an abstract value type code, and with no factory-based
 * creation. _SortStub writes its comparator arguments through Write here, so that id accompanies
 * every comparator sent with sort or merge.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA_2_3;
namespace Com.Elrevia.Examples.Ejb.Mergesort{
public class SerializableComparatorHelper
{

	#region Constructors

	public SerializableComparatorHelper ()
	{
	}

	#endregion

	#region Methods

	public static void Insert ( Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparator t)
	{
		a.Insert_Value ( ( System.Object) t, Type ());
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparator Extract ( Org.Omg.CORBA.Any a)
	{
		// A wrong type code or a value that fails the cast is reported as MARSHAL.
		if (!a.Type ().Equal ( Type ()))
			throw new Org.Omg.CORBA.MARSHAL ();
		try
		{
			return ( ( Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparator) a.Extract_Value ());
		}
		catch ( System.InvalidCastException	ex)
		{
			throw new Org.Omg.CORBA.MARSHAL ( ex.Message);
		}
	}


	public static Org.Omg.CORBA.TypeCode Type ()
	{
		if (_tc == null)
		{
			lock(typeof ( Org.Omg.CORBA.TypeCode))
			{
				if (_tc != null)
					return _tc;
				// Same-thread re-entry while the type code is being built returns a recursive
				// placeholder keyed by the id.
				if (_working)
					return Org.Omg.CORBA.ORB.Init ().Create_Recursive_TC ( Id ());
				_working = true;
				Org.Omg.CORBA.ORB	orb = Org.Omg.CORBA.ORB.Init ();
				Org.Omg.CORBA.ValueMember[]	_members = new Org.Omg.CORBA.ValueMember[0];
				Org.Omg.CORBA.TypeCode	_octc_SerializableComparator = orb.Get_Primitive_TC ( Org.Omg.CORBA.TCKind.tk_null);
				// Marked VM_ABSTRACT, so the type code describes an abstract value type rather
				// than a concrete one like NumberComparator's VM_NONE code.
				_tc = orb.Create_Value_TC ( Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparatorHelper.Id (), "SerializableComparator", Org.Omg.CORBA.VM_ABSTRACT.value, _octc_SerializableComparator, _members);
				_working = false;
			}
		}
		return _tc;
	}


	public static System.String Id ()
	{
		return _id;
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparator Read ( Org.Omg.CORBA.Portable.InputStream istream)
	{
		return ( ( Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparator) ((Org.Omg.CORBA_2_3.Portable.InputStream) istream).Read_Value ( _id));
	}


	public static void Write ( Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparator value)
	{
		( ( Org.Omg.CORBA_2_3.Portable.OutputStream) ostream).Write_Value (  value, _id);
	}

	#endregion

	#region Fields

	private static Org.Omg.CORBA.TypeCode	_tc = null;
	private static bool	_working = false;
	/// <summary>
	/// An IDL-form id, unlike the RMI-form ids used by the other helpers.
	/// </summary>
	private static System.String	_id = "IDL:com/elrevia/examples/ejb/mergesort/SerializableComparator:1.0";

	#endregion
}
}
