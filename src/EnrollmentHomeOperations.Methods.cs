public partial interface EnrollmentHomeOperations: J2ee.Javax.Ejb.EJBHomeOperations
{
    /// <summary>
    /// Creates an Enrollment from a Student reference and a Course reference.
    /// </summary>
    Enrollment Create(Student arg0, Course arg1);

    Enrollment FindByPrimaryKey(EnrollmentPK arg0);
}
