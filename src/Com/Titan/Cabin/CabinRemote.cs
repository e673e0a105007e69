namespace Com.Titan.Cabin
{
    /// <summary>
    /// Joins the bean's own operations with the EJB EJBObject operations, so a single reference serves
    /// both.
    /// </summary>
    public interface CabinRemote : CabinRemoteOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
