/*
 * Sort operations: Sort takes one Vector and Merge takes two, each with a SerializableComparator,
 * and both return a Vector.
 */
namespace Com.Elrevia.Examples.Ejb.Mergesort
{
    public interface SortOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        J2ee.Java.Util.Vector Sort(J2ee.Java.Util.Vector arg0, SerializableComparator arg1);

        J2ee.Java.Util.Vector Merge(J2ee.Java.Util.Vector arg0, J2ee.Java.Util.Vector arg1, SerializableComparator arg2);
    }
}
