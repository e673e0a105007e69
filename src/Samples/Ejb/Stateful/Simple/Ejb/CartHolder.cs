namespace Samples.Ejb.Stateful.Simple.Ejb {
    using ORBs;
    using Org.Omg.CORBA;
}
