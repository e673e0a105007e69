/*
 * Holds a book's title and price and defines equality and hashing on them. Equals accepts either a
 * Book or a CORBA Any that holds one, and the hash is derived from the price alone.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;
 
  /**
   * valuetype : Book
   */
  [System.Serializable()]
  public sealed class BookImpl : Com.Elrevia.Examples.Ejb.Shoppingcart.Book
  {
    /*
     * Empty Constructor
     */
    public BookImpl()
    {
      /* default intialization */
      J_title = "";
      // An empty title rather than null lets another book's Equals call title.Equals on this
      // instance without a null reference.
      J_price = 0;
    }
 
    /*
     * Full Constructor
     */
    public BookImpl(String title, float price)
    {
      J_title = title;
      J_price = price;
    }
  public override String title {
     get
              {
                  return J_title;
              }}
  public override float price {
     get
              {
                  return J_price;
              }}
  public override Boolean _Equals (Org.Omg.CORBA.Any arg0) {
      Com.Elrevia.Examples.Ejb.Shoppingcart.Book arg = Com.Elrevia.Examples.Ejb.Shoppingcart.BookHelper.Extract (arg0);
      // Both fields must match exactly, the title by string equality and the price by float ==, so
      // 9.99f and 9.990001f count as different.
      if (arg.title.Equals(this.title) && arg.price == this.price)
         return true;
      else
         return false;
  }
  override public int HashCode()
  {
    // Convert.ToInt32 rounds to the nearest integer with halves going to even, so 9.99 gives 10
    // and 2.5 gives 2; books equal by title and price therefore share a hash.
    return Convert.ToInt32(this.price);
  }
  override public bool Equals(Object o)
  {
    // An Any is unpacked through _Equals; null and any object that is neither an Any nor a Book
    // compare unequal.
    if (o is Org.Omg.CORBA.Any)
      return _Equals((Org.Omg.CORBA.Any)o);
    else if (o is Com.Elrevia.Examples.Ejb.Shoppingcart.Book)
      {
	Com.Elrevia.Examples.Ejb.Shoppingcart.Book it = (Com.Elrevia.Examples.Ejb.Shoppingcart.Book)o;
	if (it.title.Equals(this.title) && it.price == this.price)
	  return true;
	else
	  return false;
      }
    else
      return false;
  }
  public override int GetHashCode()
  {
    // Forwarding keeps .NET dictionaries and sets on the same price-based hash as HashCode.
    return HashCode();
  }
}
}
