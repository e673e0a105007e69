/*
 * The abstract wire form of a line item: four protected fields that are marshalled in a fixed
 * order, with the properties left to a subclass. The ORB calls _Read and _Write, and _Type points
 * at LineItemValueHelper's cached type code.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public abstract class LineItemValue : Org.Omg.CORBA.Portable.StreamableValue, Org.Omg.CORBA.Portable.Streamable, Org.Omg.CORBA.Portable.ValueBase, Org.Omg.CORBA.Portable.IDLEntity {
        /// <summary>
        /// This is the only id returned as truncatable, so no base type is offered as a fallback.
        /// </summary>
        private static string[] _ids_list = new string[] { "RMI:com.elrevia.examples.ejb.order.LineItemValue:F3DD94ABE926AA28:C31646280A969D3C" };

        protected int J_line;
        protected int J_orderNumber;
        protected short J_quantity;
        protected string J_item;

        public abstract string item { get; set; }
        public abstract int line { get; set; }
        public abstract int orderNumber { get; set; }
        public abstract short quantity { get; set; }

        public abstract string _ToString();

        public virtual string[] _Truncatable_Ids() => _ids_list;

        /// <summary>
        /// Fields are read as line, orderNumber, quantity, item. This order must match _Write and
        /// the member order in LineItemValueHelper.Type, even though the constructor takes item
        /// second.
        /// </summary>
        public virtual void _Read(Org.Omg.CORBA.Portable.InputStream _is) {
            J_line = _is.Read_Long();
            J_orderNumber = _is.Read_Long();
            J_quantity = _is.Read_Short();
            // The item text travels as a boxed wide-string value, not as a plain string.
            J_item = Org.Omg.CORBA.WStringValueHelper.Read(_is);
        }

        public virtual void _Write(Org.Omg.CORBA.Portable.OutputStream os) {
            os.Write_Long(J_line);
            os.Write_Long(J_orderNumber);
            os.Write_Short(J_quantity);
            Org.Omg.CORBA.WStringValueHelper.Write(os, J_item);
        }

        public virtual Org.Omg.CORBA.TypeCode _Type() => LineItemValueHelper.Type();
    }
}
