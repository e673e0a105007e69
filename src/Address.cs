/// <summary>
/// Holds a postal address as a CORBA streamable value. _Write marshals the five protected fields
/// and _Read restores them, both in one fixed order. The abstract properties are left to a
/// subclass, and _Type hands off to AddressHelper.
/// </summary>
public abstract class Address : Org.Omg.CORBA.Portable.StreamableValue
{
  private static string[] _ids_list = new string[] {"RMI:Address:E9948A649C358B56:09B047DFFC8AF09B"};
  protected int J_zip;
  protected string J_city;
  protected string J_state;
  protected string J_street1;
  protected string J_street2;
  public abstract string street1
  {
    get;
    set;
  }

  public abstract string street2
  {
    get;
    set;
  }

  public abstract string city
  {
    get;
    set;
  }

  public abstract string state
  {
    get;
    set;
  }

  public abstract int zip
  {
    get;
    set;
  }


  public virtual string[] _Truncatable_Ids ()
  {
    return _ids_list;
  }

  /// <summary>
  /// Reads zip as a long, then four wide-string values, in the same order _Write emits them. Any
  /// reordering here must be mirrored in _Write and in the member list of AddressHelper.Type.
  /// </summary>
  public virtual void _Read(Org.Omg.CORBA.Portable.InputStream _is)
  {
    J_zip = _is.Read_Long();
    J_city = Org.Omg.CORBA.WStringValueHelper.Read (_is);
    J_state = Org.Omg.CORBA.WStringValueHelper.Read (_is);
    J_street1 = Org.Omg.CORBA.WStringValueHelper.Read (_is);
    J_street2 = Org.Omg.CORBA.WStringValueHelper.Read (_is);
  }

  public virtual void _Write(Org.Omg.CORBA.Portable.OutputStream os)
  {
    os.Write_Long(J_zip);
    Org.Omg.CORBA.WStringValueHelper.Write (os, J_city);
    Org.Omg.CORBA.WStringValueHelper.Write (os, J_state);
    Org.Omg.CORBA.WStringValueHelper.Write (os, J_street1);
    Org.Omg.CORBA.WStringValueHelper.Write (os, J_street2);
  }

  public virtual Org.Omg.CORBA.TypeCode _Type ()
  {
    return AddressHelper.Type ();
  }
}
