/*
 * Keyless component home operations for Server, with one no-argument Create.
 */
namespace Org.TelnoVex.CCM.Demo1
{
    public interface ServerHomeImplicitOperations: Org.Omg.Components.KeylessCCMHomeOperations
    {
        Server Create();
    }
}
