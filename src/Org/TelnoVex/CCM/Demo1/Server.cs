namespace Org.TelnoVex.CCM.Demo1
{
    /// <summary>
    /// The Server component's reference: its own members with the component navigation, receptacle and event ports.
    /// </summary>
    public interface Server : ServerOperations, Org.Omg.Components.CCMObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
