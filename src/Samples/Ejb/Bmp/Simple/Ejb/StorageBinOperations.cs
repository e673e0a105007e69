namespace Samples.Ejb.Bmp.Simple.Ejb
{
    using ORBs;
    using Org.Omg.CORBA;
    using System;


    /// <summary>
    /// Remote view with a read-only widget id and quantity; the IDL long maps to Int32.
    /// </summary>
    public interface StorageBinOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        /// <summary>
        /// attribute string widgetId
        /// </summary>
        System.String widgetId
        {get;}

        /// <summary>
        /// attribute long quantity
        /// </summary>
        System.Int32 quantity
        {get;}
    }
}
