namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// Reference to the explicit part of the Server home.
    /// </summary>
    public interface ServerHomeExplicit : ServerHomeExplicitOperations, Org.Omg.Components.CCMHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
