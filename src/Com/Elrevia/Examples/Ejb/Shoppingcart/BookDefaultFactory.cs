/*
 * Builds Book values as BookImpl instances, either from a title and price or empty. Unmarshalling
 * uses the empty one: Read_Value creates a blank book and hands it to the input stream's
 * Read_Value.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;
  
  /**
   * Value factory implementation class
   */ 
  public class BookDefaultFactory : Com.Elrevia.Examples.Ejb.Shoppingcart.BookValueFactory, Org.Omg.CORBA.Portable.ValueFactory
  {
    public object Read_Value (Org.Omg.CORBA_2_3.Portable.InputStream _is) 
    {
      // The stream's Read_Value receives this blank BookImpl, and its result is what this method
      // returns.
      Book value = Create ();
      return _is.Read_Value (value);
    }
    public Com.Elrevia.Examples.Ejb.Shoppingcart.Book Create () 
    {
      return new Com.Elrevia.Examples.Ejb.Shoppingcart.BookImpl();
    }
    /* constructor */
    public Com.Elrevia.Examples.Ejb.Shoppingcart.Book Create (String title, float price) 
    {
      return new Com.Elrevia.Examples.Ejb.Shoppingcart.BookImpl (title, price);
    }
  }
}
