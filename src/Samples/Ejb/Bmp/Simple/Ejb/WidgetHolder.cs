namespace Samples.Ejb.Bmp.Simple.Ejb {
    using ORBs;
    using Org.Omg.CORBA;
}
