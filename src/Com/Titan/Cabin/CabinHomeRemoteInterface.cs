namespace Com.Titan.Cabin
{
    /// <summary>
    /// Joins the bean's own operations with the EJB EJBHome operations, so a single reference serves
    /// both. (CabinHomeRemote.cs holds the Helper, POA and Tie.)
    /// </summary>
    public interface CabinHomeRemote : CabinHomeRemoteOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
