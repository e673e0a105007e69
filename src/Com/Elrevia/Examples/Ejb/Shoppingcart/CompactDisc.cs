/*
 * Abstract CompactDisc value type under Item that streams its price and title fields and reports
 * its own repository id and type code.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  public abstract class CompactDisc : Com.Elrevia.Examples.Ejb.Shoppingcart.Item {

    public override string[] _Truncatable_Ids() {
      return _ids_list;
    }
    private static string[] _ids_list = new string[]{"RMI:com.elrevia.examples.ejb.shoppingcart.CompactDisc:6C3FABDFB0F7D3A8:55627137CBB32DD7"};

    /// <summary>
    /// Reads price and then title; _Write below must keep the same order, or each field would be
    /// read from the other's bytes.
    /// </summary>
    public override void _Read(Org.Omg.CORBA.Portable.InputStream _is) {
      this.J_price = _is.Read_Float();
      this.J_title = Org.Omg.CORBA.WStringValueHelper.Read(_is);
    }

    public override void _Write(Org.Omg.CORBA.Portable.OutputStream os) {
      os.Write_Float(this.J_price);
      Org.Omg.CORBA.WStringValueHelper.Write(os, this.J_title);
    }

    public override Org.Omg.CORBA.TypeCode _Type() {
      return Com.Elrevia.Examples.Ejb.Shoppingcart.CompactDiscHelper.Type();
    }
  }
} // class CompactDisc
