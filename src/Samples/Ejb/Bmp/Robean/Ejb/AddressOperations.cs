namespace Samples.Ejb.Bmp.Robean.Ejb
{
    using ORBs;
    using Org.Omg.CORBA;
    using System;


    /// <summary>
    /// Read-only remote view: the name, address and SSN attributes expose getters only, so clients
    /// cannot change them through this interface.
    /// </summary>
    public interface AddressOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        /// <summary>
        /// attribute string name
        /// </summary>
        System.String name
        {get;}

        /// <summary>
        /// attribute string address
        /// </summary>
        System.String address
        {get;}

        /// <summary>
        /// attribute string SSN
        /// </summary>
        System.String SSN
        {get;}
    }
}
