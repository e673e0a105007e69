/*
 * Keyless component home operations for Client, with one no-argument Create.
 */
namespace Org.TelnoVex.CCM.Demo1
{
    public interface ClientHomeImplicitOperations: Org.Omg.Components.KeylessCCMHomeOperations
    {
        Client Create();
    }
}
