/*
 * Marshals references to the SortHome object. It uses the same scheme as SortHelper, but
 * _SortHomeStub is the proxy it produces when reading from a stream or narrowing an object that
 * does not already implement SortHome. _SortHomeStub.Create in turn relies on SortHelper to turn
 * the reply into a Sort, so the two helpers form the client's path from home to sorter.
 */
using System;
using Org.Omg.CORBA;
namespace Com.Elrevia.Examples.Ejb.Mergesort{
public class SortHomeHelper
{

	#region Constructors

	public SortHomeHelper ()
	{
	}

	#endregion

	#region Methods

	public static void Insert ( Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Mergesort.SortHome t)
	{
		a.Insert_Object ((Org.Omg.CORBA.Object) t, Type ());
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.SortHome Extract ( Org.Omg.CORBA.Any a)
	{
		if (!a.Type ().Equal ( Type ()))
			throw new Org.Omg.CORBA.MARSHAL ();
		try
		{
			// Any BAD_PARAM from Narrow, meaning the object is not a SortHome, is rethrown as
			// MARSHAL.
			return ( Com.Elrevia.Examples.Ejb.Mergesort.SortHomeHelper.Narrow ( a.Extract_Object ()));
		}
		catch ( Org.Omg.CORBA.BAD_PARAM	ex)
		{
			throw new Org.Omg.CORBA.MARSHAL ( ex.Message);
		}
	}


	public static Org.Omg.CORBA.TypeCode Type ()
	{
		// Lazily created on first call and reused afterwards. Only the repository id and the name
		// "SortHome" go into it.
		if (_tc == null)
		{
			Org.Omg.CORBA.ORB	orb = Org.Omg.CORBA.ORB.Init ();
			_tc = orb.Create_Interface_TC ( Com.Elrevia.Examples.Ejb.Mergesort.SortHomeHelper.Id (), "SortHome");
		}
		return _tc;
	}


	public static System.String Id ()
	{
		return _id;
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.SortHome Read ( Org.Omg.CORBA.Portable.InputStream istream)
	{
		// The stub type passed here decides the class of the returned reference.
		return ( Com.Elrevia.Examples.Ejb.Mergesort.SortHome) ( (Org.Omg.CORBA.Portable.InputStream) istream).Read_Object (
typeof ( Com.Elrevia.Examples.Ejb.Mergesort._SortHomeStub));
	}


	public static void Write ( Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Mergesort.SortHome value)
	{
		( ( Org.Omg.CORBA.Portable.OutputStream) ostream).Write_Object (
(Org.Omg.CORBA.Portable.ObjectImpl) value);
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.SortHome Narrow ( Org.Omg.CORBA.Object obj)
	{
		// Returns null for null, the object itself if it is already a SortHome, and a
		// delegate-sharing _SortHomeStub if _Is_A confirms the id. Otherwise it throws BAD_PARAM.
		if (obj == null)
			return null;
		else
			if (obj is Com.Elrevia.Examples.Ejb.Mergesort.SortHome)
				return (Com.Elrevia.Examples.Ejb.Mergesort.SortHome) obj;
			else
				if (obj._Is_A ( Id ()))
				{
					Com.Elrevia.Examples.Ejb.Mergesort._SortHomeStub	stub = new Com.Elrevia.Examples.Ejb.Mergesort._SortHomeStub ();
					stub._Set_Delegate ( ( (Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate ());
					return stub;
				}
				else
					throw new Org.Omg.CORBA.BAD_PARAM ();
	}


	public static Com.Elrevia.Examples.Ejb.Mergesort.SortHome Unchecked_Narrow ( Org.Omg.CORBA.Object obj)
	{
		// Without the _Is_A round of checking, any non-null object that is not a SortHome is
		// wrapped, and it must derive from ObjectImpl for the cast to work.
		if (obj == null)
			return null;
		else
			if (obj is Com.Elrevia.Examples.Ejb.Mergesort.SortHome)
				return (Com.Elrevia.Examples.Ejb.Mergesort.SortHome) obj;
			else
			{
				Com.Elrevia.Examples.Ejb.Mergesort._SortHomeStub	stub = new Com.Elrevia.Examples.Ejb.Mergesort._SortHomeStub ();
				stub._Set_Delegate ( ( (Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate ());
				return stub;
			}
	}

	#endregion

	#region Fields

	private static Org.Omg.CORBA.TypeCode	_tc = null;
	/// <summary>
	/// Matches the first id in _SortHomeStub's id list.
	/// </summary>
	private static System.String	_id = "RMI:com.elrevia.examples.ejb.mergesort.SortHome:0000000000000000";

	#endregion
}
}
