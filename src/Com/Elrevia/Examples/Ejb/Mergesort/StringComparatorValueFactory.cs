/*
 * Value factory with a single no-argument Create that returns a StringComparator.
 */
namespace Com.Elrevia.Examples.Ejb.Mergesort
{
    public interface StringComparatorValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        StringComparator Create();
    }
}
