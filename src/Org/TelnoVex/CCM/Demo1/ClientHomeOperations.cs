namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// The whole Client home: the explicit and the implicit operations together.
    /// </summary>
    public interface ClientHomeOperations : ClientHomeExplicitOperations, ClientHomeImplicitOperations
    {
    }
}
