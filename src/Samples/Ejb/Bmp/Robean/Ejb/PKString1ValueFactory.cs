/*
 * Value factory for PKString1 keys, built with no arguments or from one string; the
 * CustomerProgRefresh finder takes this type.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
    using ORBs;
    using Org.Omg.CORBA;
    using System;

    public interface PKString1ValueFactory : Org.Omg.CORBA.Portable.ValueFactory
    {
        Samples.Ejb.Bmp.Robean.Ejb.PKString1 Create();
        Samples.Ejb.Bmp.Robean.Ejb.PKString1 Create(System.String arg0);
    }
}
