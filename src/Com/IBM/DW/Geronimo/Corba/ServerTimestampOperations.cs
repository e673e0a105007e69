/*
 * ServerTimestamp operations that add one read-only string timestamp to the EJB object operations.
 */
namespace Com.IBM.DW.Geronimo.Corba
{
    using System;

    public interface ServerTimestampOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        /// <summary>
        /// attribute string timestamp
        /// </summary>
        System.String timestamp
        {get;}
    }
}
