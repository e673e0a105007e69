namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// Facet a Server offers its clients: prints the text it is given.
    /// </summary>
    public interface Display : DisplayOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
