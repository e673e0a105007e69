namespace Samples.Ejb.Bmp.Robean.Ejb {
    using ORBs;
    using Org.Omg.CORBA;
}
