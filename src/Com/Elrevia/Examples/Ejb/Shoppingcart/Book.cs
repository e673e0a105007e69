/*
 * Book is a CORBA value type derived from Item. It marshals the same two fields, a float price and
 * then a wide-string title, and reports its own repository id and TypeCode.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA.TypeCodePackage;

namespace Com.Elrevia.Examples.Ejb.Shoppingcart {

  public abstract class Book: Com.Elrevia.Examples.Ejb.Shoppingcart.Item {
    private static string[] _ids_list = new String[] {"RMI:com.elrevia.examples.ejb.shoppingcart.Book:6C3FABDFB0F7D3A8:C27B61640FE55D6C"};
      public  override string[] _Truncatable_Ids() 
      {
	    return _ids_list;
      }

      public override void _Read (Org.Omg.CORBA.Portable.InputStream _is)
      {
	      // Fields are read in the same order that _Write emits them; if the two orders differ,
	      // every later field is misread.
	      J_price = _is.Read_Float();
	      J_title = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      }

      public override void _Write (Org.Omg.CORBA.Portable.OutputStream os) {
	      os.Write_Float(J_price);
	      Org.Omg.CORBA.WStringValueHelper.Write(os, J_title);
      }
      public override Org.Omg.CORBA.TypeCode _Type() {
	      return BookHelper.Type();
      }
    }
}
