/*
 * Value factory with a single no-argument Create that returns a NumberComparator.
 */
namespace Com.Elrevia.Examples.Ejb.Mergesort
{
    public interface NumberComparatorValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        NumberComparator Create();
    }
}
