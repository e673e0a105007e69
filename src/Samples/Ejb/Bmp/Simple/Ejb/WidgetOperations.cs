namespace Samples.Ejb.Bmp.Simple.Ejb
{
    using ORBs;
    using Org.Omg.CORBA;
    using System;


    /// <summary>
    /// Remote view with a read-only price and description.
    /// </summary>
    public interface WidgetOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        /// <summary>
        /// attribute double price
        /// </summary>
        System.Double price
        {get;}

        /// <summary>
        /// attribute string description
        /// </summary>
        System.String description
        {get;}
    }
}
