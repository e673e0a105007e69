/*
 * Item is the abstract base of the cart's CORBA value types. It holds the price and title fields
 * that subclasses share, and it reads and writes them in a fixed order: price as a float, then
 * title as a wide-string value. Accessors, equality and hashing stay abstract for concrete
 * subclasses to supply.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA.TypeCodePackage;

namespace Com.Elrevia.Examples.Ejb.Shoppingcart {

  public abstract class Item: StreamableValue, Org.Omg.CORBA.Portable.Streamable, Org.Omg.CORBA.Portable.ValueBase, Org.Omg.CORBA.Portable.IDLEntity {
    protected float J_price;
    protected string J_title;

    #region ItemOperations Members
    public abstract float price {get;}
    public abstract string title {get;}
    /// <summary>
    /// Equality is declared against an Any, not against another Item.
    /// </summary>
    public abstract bool _Equals (Org.Omg.CORBA.Any obj);
    public abstract int HashCode ();

    #endregion

    private static string[] _ids_list = new String[] {"RMI:com.elrevia.examples.ejb.shoppingcart.Item:CBE51BC8064C8437:F8399B535B08A839"};

      /// <summary>
      /// Subclasses such as Book override this to report their own id list.
      /// </summary>
      public virtual string[] _Truncatable_Ids() 
      {
	    return _ids_list;
      }

      public virtual void _Read (Org.Omg.CORBA.Portable.InputStream _is)
      {
	      J_price = _is.Read_Float();
	      J_title = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      }

      /// <summary>
      /// This must keep the same field order as _Read above.
      /// </summary>
      public virtual void _Write (Org.Omg.CORBA.Portable.OutputStream os) {
	      os.Write_Float(J_price);
	      Org.Omg.CORBA.WStringValueHelper.Write(os, J_title);
      }
      public virtual Org.Omg.CORBA.TypeCode _Type() {
	      return ItemHelper.Type();
      }
    }
}
