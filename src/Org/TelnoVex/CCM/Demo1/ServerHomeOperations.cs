namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// The whole Server home: the explicit and the implicit operations together.
    /// </summary>
    public interface ServerHomeOperations : ServerHomeExplicitOperations, ServerHomeImplicitOperations
    {
    }
}
