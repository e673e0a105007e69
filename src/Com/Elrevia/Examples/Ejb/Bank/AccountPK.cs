/*
 * Abstract value type that serves as the account primary key. It carries one public field, name,
 * which travels as a wide-string value; subclasses supply HashCode and _Equals.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{


using Org.Omg.CORBA.Portable;

public abstract class AccountPK : Org.Omg.CORBA.Portable.StreamableValue
{
	public string name;

	public abstract int HashCode();

	public abstract bool _Equals(Org.Omg.CORBA.Any arg0);

  private static string[] _ids_list =
  {
    "RMI:com.elrevia.examples.ejb.bank.AccountPK:CA9967EE1176F5B3:3BAD91A5C0D2494F"
  };

  /// <summary>
  /// Only this type's own id is listed, so no base id is offered for truncation.
  /// </summary>
  public virtual string[] _Truncatable_Ids()
  {
    return _ids_list;
  }

  public virtual void _Read(InputStream _is) {
	// _Read and _Write each marshal name as its only field, in the same way, so the two stay
	// compatible.
	name = Org.Omg.CORBA.WStringValueHelper.Read(_is);
	}
  public virtual void _Write(OutputStream os) {
	Org.Omg.CORBA.WStringValueHelper.Write(os, name);
	}
  public virtual Org.Omg.CORBA.TypeCode _Type() {
    return Com.Elrevia.Examples.Ejb.Bank.AccountPKHelper.Type();
  }
}
}
