namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// Reference to the whole Client home.
    /// </summary>
    public interface ClientHome : ClientHomeOperations, ClientHomeExplicit, ClientHomeImplicit, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
