/*
 * Abstract valuetype base for comparators passed by value. Subclasses supply Compare and _Equals,
 * while this class gives the repository ID and type code needed to marshal it. With no fields,
 * reading and writing carry no state.
 */
namespace Com.Elrevia.Examples.Ejb.Mergesort
{

using System;

public abstract class StringComparator : SerializableComparator	 
	 , J2ee.Java.Util.Comparator
	 , Org.Omg.CORBA.Portable.StreamableValue
{

	#region J2ee.Java.Util.Comparator Members

	public abstract bool _Equals(Org.Omg.CORBA.Any arg0);
	public abstract int Compare(Org.Omg.CORBA.Any arg0, Org.Omg.CORBA.Any arg1);
	#endregion

	#region StreamableValue implementation
	#region _Truncatable_Ids
	public virtual string[] _Truncatable_Ids()
	{
		return (string[])_ids_list;
	}
													
	private static string[] _ids_list  = new string[] { "RMI:com.elrevia.examples.ejb.mergesort.StringComparator:071DA8BE7F971128:A07E6DCBA06818C3" };
	#endregion

	#region _Read
	/// <summary>
	/// Empty because there are no fields; the concrete class alone identifies the comparator.
	/// </summary>
	public virtual void _Read(Org.Omg.CORBA.Portable.InputStream _is)
	{
	}
	#endregion

	#region _Write
	public virtual void _Write(Org.Omg.CORBA.Portable.OutputStream os)
	{
	}
	#endregion

	#region _Type
	public virtual Org.Omg.CORBA.TypeCode _Type() 
	{
		return StringComparatorHelper.Type();
	}
	#endregion
	 #endregion
}
}
