/*
 * Abstract exception value type used as the base of CreditCardExpiredException, and it streams
 * only inherited exception state. _Write emits two octets, the cause, the detail message as a wide
 * string value and the stack-trace sequence, and _Read consumes them in that same order.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Class : PurchaseProblemException
   */
  [System.Serializable()]
  public abstract class PurchaseProblemException : J2ee.Java.Lang.Exception
  {
  //
  // Constructor
  //
  protected PurchaseProblemException() {

  }
  

  //
  // RMI/IDL inherited operations
  //

  public override String[] _Truncatable_Ids() {
    // Returns the single-entry list, so the only id offered for this value is its own.
    return _ids_list;
  }
  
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
    // The helper builds the TypeCode on its first call and returns the cached one after that.
    return PurchaseProblemExceptionHelper.Type ();
  }
  private static String[] _ids_list = new String[] {"RMI:com.elrevia.examples.ejb.shoppingcart.PurchaseProblemException:048A3675A6FD5463:C8561CC9415D0917"};

}
}
