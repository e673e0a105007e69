/*
 * ServerTimestamp home operations declaring one no-argument Create that returns a ServerTimestamp.
 */
namespace Com.IBM.DW.Geronimo.Corba
{
    public interface ServerTimestampHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {
        ServerTimestamp Create();
    }
}
