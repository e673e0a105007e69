/*
 * Abstract exception value type derived from PurchaseProblemException that adds no fields of its
 * own. _Read and _Write stream the inherited state in one fixed order: two octets, the cause, the
 * detail message and the stack trace. _Type and _Truncatable_Ids report its TypeCode and
 * repository id.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Class : CreditCardExpiredException
   */
  [System.Serializable()]
  public abstract class CreditCardExpiredException : Com.Elrevia.Examples.Ejb.Shoppingcart.PurchaseProblemException
  {
  //
  // Constructor
  //
  protected CreditCardExpiredException() {

  }
  

  //
  // RMI/IDL inherited operations
  //

  public override String[] _Truncatable_Ids() {
    // The list holds only this type's own repository id, the same string as
    // CreditCardExpiredExceptionHelper's _id.
    return _ids_list;
  }
  
  /// <summary>
  /// Fields must be read in exactly the order _Write emits them, or every later field is decoded
  /// from the wrong bytes.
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
    return CreditCardExpiredExceptionHelper.Type ();
  }
  private static String[] _ids_list = new String[] {"RMI:com.elrevia.examples.ejb.shoppingcart.CreditCardExpiredException:2E921E9DEB124A7F:14118B2766E5A2DC"};

}
}
