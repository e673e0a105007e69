/*
 * Value factory for PKString keys, built with no arguments or from one string; the Customer finder
 * takes this type.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
    using ORBs;
    using Org.Omg.CORBA;
    using System;

    public interface PKStringValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        Samples.Ejb.Bmp.Robean.Ejb.PKString Create();
        Samples.Ejb.Bmp.Robean.Ejb.PKString Create(System.String arg0);
    }
}
