namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// Reference to the implicit, keyless part of the Client home.
    /// </summary>
    public interface ClientHomeImplicit : ClientHomeImplicitOperations, Org.Omg.Components.KeylessCCMHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
