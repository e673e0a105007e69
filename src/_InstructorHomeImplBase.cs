public abstract partial class _InstructorHomeImplBase
{
}
