namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Class : PurchaseProblemEx
   */
  [System.Serializable()]
  public sealed class PurchaseProblemEx : Org.Omg.CORBA.UserException
  {
  /** PurchaseProblemException member */
  public PurchaseProblemException value;

  /**
   * Default constructor
   */
  public PurchaseProblemEx() : base(PurchaseProblemExHelper.Id())
  {
  }

  /**
   * Constructor with value initialisation
   * @param value the PurchaseProblemEx value
   */
  public PurchaseProblemEx(PurchaseProblemException value) : base(PurchaseProblemExHelper.Id())
  {
// A null value is stored as is.
this.value = value;
  }

  /**
   * Constructor with value and reason initialisation
   * @param value the PurchaseProblemEx value
   * @param orb_reason System Exception reason
   */
  public PurchaseProblemEx(String orb_reason, PurchaseProblemException value) : base(PurchaseProblemExHelper.Id() + " " + orb_reason )
  {
// The id and the reason are joined by one space.
this.value = value;
  }

}
}
