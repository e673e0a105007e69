/*
 * Base for the LineItemValue valuetype. _Write and _Read marshal the four protected J_ fields in a
 * fixed order, and subclasses supply the properties and _ToString. The type code comes from
 * LineItemValueHelper, and the repository ID list holds one entry.
 */
namespace Com.Elrevia.Examples.Ejb.Order {
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.CORBA.Portable;

  public abstract class LineItemValue
    : StreamableValue,
    Streamable,
    ValueBase,
    IDLEntity {
    static string[ ] _ids_list;
    static LineItemValue( ) {
      string[ ] a = new string[1];
      a[0] = ( "RMI:com.elrevia.examples.ejb.order.LineItemValue:F3DD94ABE926AA28:"
      + "C31646280A969D3C" );
      _ids_list = a;
    }
    public virtual string[ ] _Truncatable_Ids( ) {
      return _ids_list;
    }
    /// <summary>
    /// Fields are read in the same order _Write emits them: line and orderNumber as 32-bit longs,
    /// quantity as a 16-bit short, then item as a boxed wide string. Changing either method alone
    /// breaks the other.
    /// </summary>
    public virtual void _Read( InputStream _is ) {
      this.J_line = _is.Read_Long( );
      this.J_orderNumber = _is.Read_Long( );
      this.J_quantity = _is.Read_Short( );
      this.J_item = WStringValueHelper.Read( _is );
    }
    public virtual void _Write( OutputStream os ) {
      os.Write_Long( this.J_line );
      os.Write_Long( this.J_orderNumber );
      os.Write_Short( this.J_quantity );
      WStringValueHelper.Write( os, this.J_item );
    }
    public virtual Org.Omg.CORBA.TypeCode _Type( ) {
      return LineItemValueHelper.Type( );
    }
    protected LineItemValue( ) {}
    public abstract string _ToString( );
    public abstract string item { get; set; }
    public abstract int line { get; set; }
    public abstract int orderNumber { get; set; }
    public abstract short quantity { get; set; }
    protected int J_line;
    protected int J_orderNumber;
    protected short J_quantity;
    protected string J_item;
  }
} // namespace
