public partial class _InstructorHomeStub
{
  /// <summary>
  /// Single repository ID this stub reports through _Ids for _Is_A checks.
  /// </summary>
  private static string[] _ids_list = new string[] {"RMI:InstructorHome:0000000000000000"};

  public override string[] _Ids ()
  {
    return _ids_list;
  }
}
