/*
 * The concrete order: its properties read and write the protected wire fields directly, and the
 * lines collection has a getter plus a separate Setlines method.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public sealed class OrderValueImpl : OrderValue {
        /// <summary>
        /// Leaves every field at its default so _Read can populate it during unmarshalling.
        /// </summary>
        public OrderValueImpl() {
        }

        public OrderValueImpl(int orderNumber, string lastName, string firstName, string address, J2ee.Java.Util.Collection lines) {
            this.orderNumber = orderNumber;
            this.lastName = lastName;
            this.firstName = firstName;
            this.address = address;
            // Lines go through Setlines because the lines property has no setter.
            Setlines(lines);
        }

        public override int orderNumber {
            set { J_orderNumber = value; }
            get { return (J_orderNumber); }
        }
        public override string lastName {
            set { J_lastName = value; }
            get { return (J_lastName); }
        }
        public override string firstName {
            set { J_firstName = value; }
            get { return (J_firstName); }
        }
        public override string address {
            set { J_address = value; }
            get { return (J_address); }
        }
        public override J2ee.Java.Util.Collection lines {
            get { return (J_lines); }
        }
        public override void Setlines(J2ee.Java.Util.Collection arg0) {
            // Keeps the caller's collection reference itself, so later changes to that collection
            // are visible through lines and are sent on the next _Write.
            J_lines = arg0;
        }

        /// <summary>
        /// Shows only the order number; for example, order 2 prints as "Order : 2".
        /// </summary>
        public override string _ToString() => "Order : " + J_orderNumber;

        public override string ToString() => _ToString();
    }
} //namespace
