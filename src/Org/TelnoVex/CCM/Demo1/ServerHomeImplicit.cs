namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// Reference to the implicit, keyless part of the Server home.
    /// </summary>
    public interface ServerHomeImplicit : ServerHomeImplicitOperations, Org.Omg.Components.KeylessCCMHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
