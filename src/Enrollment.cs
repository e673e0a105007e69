/// <summary>
/// An enrollment bean reference: the EJB object operations only.
/// </summary>
public interface Enrollment : EnrollmentOperations, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
}
