/*
 * The abstract wire form of the order primary key, a single public int that is read and written as
 * one CORBA long. Equality, hashing and text are left to a subclass.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public abstract class OrderPK : Org.Omg.CORBA.Portable.StreamableValue, Org.Omg.CORBA.Portable.Streamable, Org.Omg.CORBA.Portable.ValueBase, Org.Omg.CORBA.Portable.IDLEntity {
        private static string[] _ids_list = new string[] { "RMI:com.elrevia.examples.ejb.order.OrderPK:7DF1F16BE9FA916F:529B7A1ACBDD1311" };

        public int orderNumber;

        public abstract bool _Equals(Org.Omg.CORBA.Any arg0);
        public abstract int HashCode();
        public abstract string _ToString();

        public virtual string[] _Truncatable_Ids() => _ids_list;

        /// <summary>
        /// One long is read into orderNumber; this must match _Write and the single member in
        /// OrderPKHelper.Type.
        /// </summary>
        public virtual void _Read(Org.Omg.CORBA.Portable.InputStream _is) => orderNumber = _is.Read_Long();

        public virtual void _Write(Org.Omg.CORBA.Portable.OutputStream os) => os.Write_Long(orderNumber);

        /// <summary>
        /// Returns the type code that OrderPKHelper caches and shares.
        /// </summary>
        public virtual Org.Omg.CORBA.TypeCode _Type() {
            return OrderPKHelper.Type();
        }
    }
}
