namespace Com.IBM.DW.Geronimo.Corba
{
    /// <summary>
    /// Joins the bean's own operations with the EJB EJBHome operations, so a single reference serves
    /// both.
    /// </summary>
    public interface ServerTimestampHome : ServerTimestampHomeOperations, J2ee.Javax.Ejb.EJBHome, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
    {
    }
}
