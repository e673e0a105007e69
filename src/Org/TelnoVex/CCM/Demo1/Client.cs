namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// The Client component's reference: its own members with the component navigation, receptacle and event ports.
    /// </summary>
    public interface Client : ClientOperations, Org.Omg.Components.CCMObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
