/*
 * Marshals references to the remote Sort object. Insert and Extract move them through an Any, Read
 * and Write move them through streams, and Narrow and Unchecked_Narrow turn a generic CORBA object
 * into a usable Sort. When the object does not already implement Sort, both narrows wrap its
 * delegate in a new _SortStub, so later calls go through that stub's request logic.
 */
using System;
using Org.Omg.CORBA;
namespace Com.Elrevia.Examples.Ejb.Mergesort{
public class SortHelper
{

	#region Constructors

	public SortHelper ()
	{
	}

	#endregion

	#region Methods

	public static void Insert ( Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Mergesort.Sort t)
	{
		a.Insert_Object ((Org.Omg.CORBA.Object) t, Type ());
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.Sort Extract ( Org.Omg.CORBA.Any a)
	{
		if (!a.Type ().Equal ( Type ()))
			throw new Org.Omg.CORBA.MARSHAL ();
		try
		{
			// Narrow's BAD_PARAM for an object of the wrong type is turned into MARSHAL, matching
			// the type-code mismatch case above.
			return ( Com.Elrevia.Examples.Ejb.Mergesort.SortHelper.Narrow ( a.Extract_Object ()));
		}
		catch ( Org.Omg.CORBA.BAD_PARAM	ex)
		{
			throw new Org.Omg.CORBA.MARSHAL ( ex.Message);
		}
	}


	public static Org.Omg.CORBA.TypeCode Type ()
	{
		// Cached after the first call. An interface type code carries only the id and the name.
		if (_tc == null)
		{
			Org.Omg.CORBA.ORB	orb = Org.Omg.CORBA.ORB.Init ();
			_tc = orb.Create_Interface_TC ( Com.Elrevia.Examples.Ejb.Mergesort.SortHelper.Id (), "Sort");
		}
		return _tc;
	}


	public static System.String Id ()
	{
		return _id;
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.Sort Read ( Org.Omg.CORBA.Portable.InputStream istream)
	{
		// Read_Object is given the stub type, so an incoming reference comes back as a _SortStub.
		return ( Com.Elrevia.Examples.Ejb.Mergesort.Sort) ( (Org.Omg.CORBA.Portable.InputStream) istream).Read_Object (
typeof ( Com.Elrevia.Examples.Ejb.Mergesort._SortStub));
	}


	public static void Write ( Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Mergesort.Sort value)
	{
		( ( Org.Omg.CORBA.Portable.OutputStream) ostream).Write_Object (
(Org.Omg.CORBA.Portable.ObjectImpl) value);
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.Sort Narrow ( Org.Omg.CORBA.Object obj)
	{
		// Narrow checks in order. Null yields null, and an object that already implements Sort is
		// returned unchanged. An object answering _Is_A for this id gets a new stub sharing its
		// delegate, and anything else raises BAD_PARAM.
		if (obj == null)
			return null;
		else
			if (obj is Com.Elrevia.Examples.Ejb.Mergesort.Sort)
				return (Com.Elrevia.Examples.Ejb.Mergesort.Sort) obj;
			else
				if (obj._Is_A ( Id ()))
				{
					Com.Elrevia.Examples.Ejb.Mergesort._SortStub	stub = new Com.Elrevia.Examples.Ejb.Mergesort._SortStub ();
					stub._Set_Delegate ( ( (Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate ());
					return stub;
				}
				else
					throw new Org.Omg.CORBA.BAD_PARAM ();
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.Sort Unchecked_Narrow ( Org.Omg.CORBA.Object obj)
	{
		// Skips the _Is_A check, so every non-null object that does not implement Sort is wrapped.
		// The cast assumes it derives from ObjectImpl, and the caller must already know its type.
		if (obj == null)
			return null;
		else
			if (obj is Com.Elrevia.Examples.Ejb.Mergesort.Sort)
				return (Com.Elrevia.Examples.Ejb.Mergesort.Sort) obj;
			else
			{
				Com.Elrevia.Examples.Ejb.Mergesort._SortStub	stub = new Com.Elrevia.Examples.Ejb.Mergesort._SortStub ();
				stub._Set_Delegate ( ( (Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate ());
				return stub;
			}
	}

	#endregion

	#region Fields

	private static Org.Omg.CORBA.TypeCode	_tc = null;
	/// <summary>
	/// Also the first entry in _SortStub's id list, and the two must agree.
	/// </summary>
	private static System.String	_id = "RMI:com.elrevia.examples.ejb.mergesort.Sort:0000000000000000";

	#endregion
}
}
