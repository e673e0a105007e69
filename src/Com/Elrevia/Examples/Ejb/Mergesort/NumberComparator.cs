/*
 * Abstract CORBA value type for a comparator that subclasses complete by supplying _Equals and
 * Compare over Any arguments. Its stream hooks are empty, and its type code comes from
 * NumberComparatorHelper.
 */
using System;
using J2ee.Java.Util;
using Org.Omg.CORBA;
namespace Com.Elrevia.Examples.Ejb.Mergesort{
public abstract class NumberComparator : Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparator, J2ee.Java.Util.Comparator, Org.Omg.CORBA.Portable.StreamableValue, Org.Omg.CORBA.Portable.Streamable, Org.Omg.CORBA.Portable.ValueBase, Org.Omg.CORBA.Portable.IDLEntity
{

	#region Constructors

	abstract public bool _Equals ( Org.Omg.CORBA.Any arg0);


	abstract public int Compare ( Org.Omg.CORBA.Any arg0, Org.Omg.CORBA.Any arg1);


	/// <summary>
	/// Answers with the single-entry id list below.
	/// </summary>
	public virtual System.String[] _Truncatable_Ids ()
	{
		return _ids_list;
	}
	protected NumberComparator()
	{}

	#endregion

	#region Methods

	/// <summary>
	/// Reads nothing, which agrees with the member-less type code that NumberComparatorHelper
	/// builds for this type.
	/// </summary>
	public virtual void _Read ( Org.Omg.CORBA.Portable.InputStream _is)
	{
	}


	public virtual void _Write ( Org.Omg.CORBA.Portable.OutputStream os)
	{
	}


	public virtual Org.Omg.CORBA.TypeCode _Type ()
	{
		return Com.Elrevia.Examples.Ejb.Mergesort.NumberComparatorHelper.Type ();
	}

	#endregion

	#region Fields

	/// <summary>
	/// Same string as NumberComparatorHelper's _id, so the two must be changed together.
	/// </summary>
	private static System.String[]	_ids_list = new System.String[]{
		"RMI:com.elrevia.examples.ejb.mergesort.NumberComparator:071DA8BE7F971128:BDC2CA49C59035FF"};

	#endregion
}
}
