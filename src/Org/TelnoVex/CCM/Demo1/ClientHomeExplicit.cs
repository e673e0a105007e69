namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// Reference to the explicit part of the Client home.
    /// </summary>
    public interface ClientHomeExplicit : ClientHomeExplicitOperations, Org.Omg.Components.CCMHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
