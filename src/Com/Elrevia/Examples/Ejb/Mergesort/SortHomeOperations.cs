/*
 * Sort home operations declaring one no-argument Create that returns a Sort reference.
 */
namespace Com.Elrevia.Examples.Ejb.Mergesort
{
    public interface SortHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {
        Sort Create();
    }
}
