namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// Reference to the whole Server home.
    /// </summary>
    public interface ServerHome : ServerHomeOperations, ServerHomeExplicit, ServerHomeImplicit, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
