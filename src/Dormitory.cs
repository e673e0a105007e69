/// <summary>
/// A dormitory bean reference: its name and residents with the EJB object operations.
/// </summary>
public interface Dormitory : DormitoryOperations, Nameable, J2ee.Javax.Ejb.EJBObject, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
}
