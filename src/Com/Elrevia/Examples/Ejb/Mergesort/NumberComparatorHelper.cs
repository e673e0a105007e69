/*
 * Static marshalling support for NumberComparator values. It moves them into and out of an Any,
 * reads and writes them on CORBA 2.3 streams under a fixed repository id, builds and caches their
 * value type code, and creates new instances through a value factory registered with the ORB.
 * Insert tags the Any with Type(), and Extract checks against Type(), so the cached type code is
 * what an Any must match for extraction to succeed.
 */
using System;
using J2ee.Java.Util;
using Org.Omg.CORBA;
using Org.Omg.CORBA_2_3;
namespace Com.Elrevia.Examples.Ejb.Mergesort{
public class NumberComparatorHelper
{

	#region Constructors

	public NumberComparatorHelper ()
	{
	}

	#endregion

	#region Methods

	public static void Insert ( Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Mergesort.NumberComparator t)
	{
		a.Insert_Value ( ( System.Object) t, Type ());
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.NumberComparator Extract ( Org.Omg.CORBA.Any a)
	{
		// A type-code mismatch and a failed cast both surface as MARSHAL, so callers see one
		// exception kind for a wrong payload.
		if (!a.Type ().Equal ( Type ()))
			throw new Org.Omg.CORBA.MARSHAL ();
		try
		{
			return ( ( Com.Elrevia.Examples.Ejb.Mergesort.NumberComparator) a.Extract_Value ());
		}
		catch ( System.InvalidCastException	ex)
		{
			throw new Org.Omg.CORBA.MARSHAL ( ex.Message);
		}
	}


	public static Org.Omg.CORBA.TypeCode Type ()
	{
		// Built lazily with a double check: the unlocked test skips the lock once _tc is set, and
		// the second test inside the lock covers a thread that finished building while this one
		// waited.
		if (_tc == null)
		{
			lock(typeof ( Org.Omg.CORBA.TypeCode))
			{
				if (_tc != null)
					return _tc;
				// C# locks are reentrant, so a nested Type() call on the same thread during
				// construction gets past the lock. It finds _working set and receives a recursive
				// placeholder built from the id instead of recursing forever.
				if (_working)
					return Org.Omg.CORBA.ORB.Init ().Create_Recursive_TC ( Id ());
				_working = true;
				Org.Omg.CORBA.ORB	orb = Org.Omg.CORBA.ORB.Init ();
				Org.Omg.CORBA.ValueMember[]	_members = new Org.Omg.CORBA.ValueMember[0];
				Org.Omg.CORBA.TypeCode	_octc_NumberComparator = orb.Get_Primitive_TC ( Org.Omg.CORBA.TCKind.tk_null);
				// Describes a concrete value (VM_NONE) with a null base type code and no members.
				_tc = orb.Create_Value_TC ( Com.Elrevia.Examples.Ejb.Mergesort.NumberComparatorHelper.Id (), "NumberComparator", Org.Omg.CORBA.VM_NONE.value, _octc_NumberComparator, _members);
				_working = false;
			}
		}
		return _tc;
	}


	public static System.String Id ()
	{
		return _id;
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.NumberComparator Read ( Org.Omg.CORBA.Portable.InputStream istream)
	{
		return ( ( Com.Elrevia.Examples.Ejb.Mergesort.NumberComparator) ((Org.Omg.CORBA_2_3.Portable.InputStream) istream).Read_Value ( _id));
	}


	public static void Write ( Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Mergesort.NumberComparator value)
	{
		( ( Org.Omg.CORBA_2_3.Portable.OutputStream) ostream).Write_Value (  value, _id);
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.NumberComparator Create ( Org.Omg.CORBA.ORB orb)
	{
		Org.Omg.CORBA.Portable.ValueFactory	_factory = ( ( Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory ( Com.Elrevia.Examples.Ejb.Mergesort.NumberComparatorHelper.Id ());
		// Creation needs a factory registered under this id, otherwise BAD_INV_ORDER is thrown.
		// The factory must also be a NumberComparatorValueFactory, or the cast below throws.
		if ( _factory == null)
			throw new Org.Omg.CORBA.BAD_INV_ORDER ();
		return ( ( Com.Elrevia.Examples.Ejb.Mergesort.NumberComparatorValueFactory) _factory).Create ();
	}

	#endregion

	#region Fields

	private static Org.Omg.CORBA.TypeCode	_tc = null;
	private static bool	_working = false;
	private static System.String	_id = "RMI:com.elrevia.examples.ejb.mergesort.NumberComparator:071DA8BE7F971128:BDC2CA49C59035FF";

	#endregion
}
}
