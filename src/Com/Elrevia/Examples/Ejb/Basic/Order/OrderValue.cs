/*
 * The abstract wire form of an order: number, address, first and last name, and a collection of
 * lines, marshalled in a fixed order by _Read and _Write, with properties supplied by a subclass.
 * Lines are exposed read-only and replaced only through Setlines.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public abstract class OrderValue : Org.Omg.CORBA.Portable.StreamableValue, Org.Omg.CORBA.Portable.Streamable, Org.Omg.CORBA.Portable.ValueBase, Org.Omg.CORBA.Portable.IDLEntity {
        /// <summary>
        /// The single truncatable id, which is also the id the helper and the factory lookup use.
        /// </summary>
        private static string[] _ids_list = new string[] { "RMI:com.elrevia.examples.ejb.order.OrderValue:8AA131A88FB20EAE:E91B7BA549D69984" };

        protected int J_orderNumber;
        protected string J_address;
        protected string J_firstName;
        protected string J_lastName;
        /// <summary>
        /// Stored as the remote collection type; Client creates orders with this field null.
        /// </summary>
        protected J2ee.Java.Util.Collection J_lines;

        public abstract int orderNumber { get; set; }
        public abstract string lastName { get; set; }
        public abstract string firstName { get; set; }
        public abstract string address { get; set; }
        public abstract J2ee.Java.Util.Collection lines { get; }

        public abstract void Setlines(J2ee.Java.Util.Collection arg0);
        public abstract string _ToString();

        public virtual string[] _Truncatable_Ids() => _ids_list;

        /// <summary>
        /// The field order is orderNumber, address, firstName, lastName, lines, which differs from
        /// the constructor's order. It must stay in step with _Write and the members in
        /// OrderValueHelper.Type.
        /// </summary>
        public virtual void _Read(Org.Omg.CORBA.Portable.InputStream _is) {
            J_orderNumber = _is.Read_Long();
            J_address = Org.Omg.CORBA.WStringValueHelper.Read(_is);
            J_firstName = Org.Omg.CORBA.WStringValueHelper.Read(_is);
            J_lastName = Org.Omg.CORBA.WStringValueHelper.Read(_is);
            // The collection is unmarshalled through its own helper, so its contents follow that
            // helper's format.
            J_lines = J2ee.Java.Util.CollectionHelper.Read(_is);
        }

        public virtual void _Write(Org.Omg.CORBA.Portable.OutputStream os) {
            os.Write_Long(J_orderNumber);
            Org.Omg.CORBA.WStringValueHelper.Write(os, J_address);
            Org.Omg.CORBA.WStringValueHelper.Write(os, J_firstName);
            Org.Omg.CORBA.WStringValueHelper.Write(os, J_lastName);
            // Writes the collection reference as it stands, including null when no lines were set.
            J2ee.Java.Util.CollectionHelper.Write(os, J_lines);
        }

        public virtual Org.Omg.CORBA.TypeCode _Type() => OrderValueHelper.Type();
    }
}
