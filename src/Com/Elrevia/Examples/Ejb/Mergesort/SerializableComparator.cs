namespace Com.Elrevia.Examples.Ejb.Mergesort
{
	/// <summary>
	/// Abstract value type of the comparators sent by value; each concrete comparator travels under
	/// its own id.
	/// </summary>
	public interface SerializableComparator : J2ee.Java.Util.Comparator, Org.Omg.CORBA.Portable.ValueBase
	{
	}
}
