namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// Explicit part of the Client home: only the CCMHome members.
    /// </summary>
    public interface ClientHomeExplicitOperations : Org.Omg.Components.CCMHomeOperations
    {
    }
}
