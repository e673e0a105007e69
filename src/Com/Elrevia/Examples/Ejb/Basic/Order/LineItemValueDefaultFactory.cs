/*
 * The value factory registered for line items: it gives the ORB empty instances to fill during
 * unmarshalling and builds filled ones for LineItemValueHelper.Create.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public class LineItemValueDefaultFactory : LineItemValueValueFactory, Org.Omg.CORBA.Portable.ValueFactory {
        public object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is) {
            LineItemValue result = Create();
            // The empty instance is passed to the stream, which fills it and returns the object
            // that is then handed back.
            return _is.Read_Value(result);
        }
        public LineItemValue Create() => new LineItemValueImpl();
        public LineItemValue Create(int line, string item, short quantity, int orderNumber) => new LineItemValueImpl(line, item, quantity, orderNumber);
    }
} //namespace
