/*
 * The concrete line item: each property reads and writes its protected wire field directly, so
 * whatever is set is exactly what _Write sends.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public sealed class LineItemValueImpl : LineItemValue {
        /// <summary>
        /// Leaves every field at its default, ready for _Read to fill in during unmarshalling.
        /// </summary>
        public LineItemValueImpl() {
        }

        public LineItemValueImpl(int line, string item, short quantity, int orderNumber) {
            this.line = line;
            this.item = item;
            this.quantity = quantity;
            this.orderNumber = orderNumber;
        }

        public override string item {
            set { J_item = value; }
            get { return (J_item); }
        }
        public override int line {
            set { J_line = value; }
            get { return (J_line); }
        }
        public override int orderNumber {
            set { J_orderNumber = value; }
            get { return (J_orderNumber); }
        }
        public override short quantity {
            set { J_quantity = value; }
            get { return (J_quantity); }
        }

        /// <summary>
        /// Only the item text appears; line, quantity and order number are left out of the printed
        /// form.
        /// </summary>
        public override string _ToString() => "LineItem : " + item;

        /// <summary>
        /// Delegates to _ToString, so printing an instance shows "LineItem : " followed by the
        /// item.
        /// </summary>
        public override string ToString() => _ToString();
    }
} //namespace
