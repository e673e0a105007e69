/*
 * The value factory registered for orders: it supplies empty instances for the ORB to fill while
 * reading and builds filled ones for OrderValueHelper.Create.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public class OrderValueDefaultFactory : OrderValueValueFactory, Org.Omg.CORBA.Portable.ValueFactory {
        public object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is) {
            OrderValue result = Create();
            // The stream fills the empty order through _Read and returns it; the returned object,
            // not a separate copy, is handed back.
            return _is.Read_Value(result);
        }
        public OrderValue Create() => new OrderValueImpl();
        /// <summary>
        /// Arguments follow the constructor's order: number, last name, first name, address, lines.
        /// </summary>
        public OrderValue Create(int orderNumber, string lastName, string firstName, string address, J2ee.Java.Util.Collection lines) =>
            new OrderValueImpl(orderNumber, lastName, firstName, address, lines);
    }
} //namespace
