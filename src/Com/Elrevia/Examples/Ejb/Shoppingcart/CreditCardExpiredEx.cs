namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Class : CreditCardExpiredEx
   */
  [System.Serializable()]
  public sealed class CreditCardExpiredEx : Org.Omg.CORBA.UserException
  {
  /** CreditCardExpiredException member */
  public CreditCardExpiredException value;

  /**
   * Default constructor
   */
  public CreditCardExpiredEx() : base(CreditCardExpiredExHelper.Id())
  {
  }

  /**
   * Constructor with value initialisation
   * @param value the CreditCardExpiredEx value
   */
  public CreditCardExpiredEx(CreditCardExpiredException value) : base(CreditCardExpiredExHelper.Id())
  {
// May be null; the Write of the helper passes it on unchanged.
this.value = value;
  }

  /**
   * Constructor with value and reason initialisation
   * @param value the CreditCardExpiredEx value
   * @param orb_reason System Exception reason
   */
  public CreditCardExpiredEx(String orb_reason, CreditCardExpiredException value) : base(CreditCardExpiredExHelper.Id() + " " + orb_reason )
  {
// The reason is appended after the repository id, separated by one space.
this.value = value;
  }

}
}
