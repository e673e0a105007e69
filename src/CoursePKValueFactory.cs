/// <summary>
/// Value factory for CoursePK keys whose only Create takes no arguments.
/// </summary>
public interface CoursePKValueFactory : Org.Omg.CORBA.Portable.ValueFactory
{
    CoursePK Create();
}
