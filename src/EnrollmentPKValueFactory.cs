/// <summary>
/// Value factory for EnrollmentPK keys, built with no arguments or from a Student and a Course.
/// </summary>
public interface EnrollmentPKValueFactory : Org.Omg.CORBA.Portable.ValueFactory
{
    EnrollmentPK Create();
    EnrollmentPK Create(Student arg0, Course arg1);
}
