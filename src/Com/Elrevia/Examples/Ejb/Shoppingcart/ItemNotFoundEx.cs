namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Class : ItemNotFoundEx
   */
  [System.Serializable()]
  public sealed class ItemNotFoundEx : Org.Omg.CORBA.UserException
  {
  /** ItemNotFoundException member */
  public ItemNotFoundException value;

  /**
   * Default constructor
   */
  public ItemNotFoundEx() : base(ItemNotFoundExHelper.Id())
  {
  }

  /**
   * Constructor with value initialisation
   * @param value the ItemNotFoundEx value
   */
  public ItemNotFoundEx(ItemNotFoundException value) : base(ItemNotFoundExHelper.Id())
  {
// A null argument is stored as is.
this.value = value;
  }

  /**
   * Constructor with value and reason initialisation
   * @param value the ItemNotFoundEx value
   * @param orb_reason System Exception reason
   */
  public ItemNotFoundEx(String orb_reason, ItemNotFoundException value) : base(ItemNotFoundExHelper.Id() + " " + orb_reason )
  {
// The reason follows the id after one space.
this.value = value;
  }

}
}
