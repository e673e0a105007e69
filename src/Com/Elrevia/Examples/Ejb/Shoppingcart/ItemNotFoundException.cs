/*
 * Abstract exception value type derived directly from the J2ee exception base. It adds no fields,
 * so _Read and _Write cover only the two inherited octets, the cause, the detail message and the
 * stack trace, in that order.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Class : ItemNotFoundException
   */
  [System.Serializable()]
  public abstract class ItemNotFoundException : J2ee.Java.Lang.Exception
  {
  //
  // Constructor
  //
  protected ItemNotFoundException() {

  }
  

  //
  // RMI/IDL inherited operations
  //

  public override String[] _Truncatable_Ids() {
    return _ids_list;
  }
  
  /// <summary>
  /// The read order mirrors _Write exactly; changing one without the other misaligns every
  /// following field.
  /// </summary>
  public override void _Read(Org.Omg.CORBA.Portable.InputStream _is) {
      rmidata1 = _is.Read_Octet();
      rmidata2 = _is.Read_Octet();
      _cause = J2ee.Java.Lang.ThrowableHelper.Read(_is);
      _detailMessage = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      _stackTrace = Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_StackTraceElementHelper.Read(_is);
  }
  
  public override void _Write(Org.Omg.CORBA.Portable.OutputStream os) {
      os.Write_Octet(rmidata1);
      os.Write_Octet(rmidata2);
      J2ee.Java.Lang.ThrowableHelper.Write(os, _cause);
      Org.Omg.CORBA.WStringValueHelper.Write(os, _detailMessage);
      Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_StackTraceElementHelper.Write(os, _stackTrace);
  }
  
  public override Org.Omg.CORBA.TypeCode _Type()
  {
    return ItemNotFoundExceptionHelper.Type ();
  }
  /// <summary>
  /// This id is the same string as ItemNotFoundExceptionHelper's _id, so _Truncatable_Ids and _Type
  /// name the same type.
  /// </summary>
  private static String[] _ids_list = new String[] {"RMI:com.elrevia.examples.ejb.shoppingcart.ItemNotFoundException:048A3675A6FD5463:DAD8230B0A6F8AA9"};

}
}
