public abstract partial class _InstructorImplBase
{
}
