namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// Explicit part of the Server home: only the CCMHome members.
    /// </summary>
    public interface ServerHomeExplicitOperations : Org.Omg.Components.CCMHomeOperations
    {
    }
}
