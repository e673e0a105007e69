/*
 * Marshalling support for OrderPK. It builds and caches a value type code with one public long
 * member, and checks and extracts values from Any containers. It reads and writes values on CORBA
 * 2.3 streams by repository id and creates instances through the factory the ORB has registered
 * for that id.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public class OrderPKHelper {
        public static void Insert(Org.Omg.CORBA.Any a, OrderPK t) => a.Insert_Value(t, Type());
        public static OrderPK Extract(Org.Omg.CORBA.Any a) {
            // An Any whose type code differs is rejected as MARSHAL.
            if (!a.Type().Equal(Type())) throw new Org.Omg.CORBA.MARSHAL();
            try {
                return (OrderPK)a.Extract_Value();
            }
            catch (System.InvalidCastException ex) {
                // A cast failure after a matching type code is turned into MARSHAL, keeping the
                // original message.
                throw new Org.Omg.CORBA.MARSHAL(ex.Message);
            }
        }
        public static Org.Omg.CORBA.TypeCode Type() {
            // The first null check avoids taking the lock once the code is cached; the second
            // check inside the lock handles a thread that finished building it meanwhile.
            if (_tc == null) {
                // Locks on the same Type object as the other helpers, so only one type code is
                // built at a time across all of them.
                System.Type lockType = typeof(Org.Omg.CORBA.TypeCode);
                System.Threading.Monitor.Enter(lockType);
                try {
                    if (_tc != null)
                        return _tc;
                    // Set only while this thread is building; a nested call returns a recursive
                    // type code for the id instead of looping.
                    if (_working)
                        return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(Id());
                    _working = true;
                    Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                    Org.Omg.CORBA.ValueMember[] members = new Org.Omg.CORBA.ValueMember[1];
                    members[0] = new Org.Omg.CORBA.ValueMember();
                    members[0].name = "orderNumber";
                    members[0].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_long);
                    // The member is public, matching OrderPK's public orderNumber field.
                    members[0].access = Org.Omg.CORBA.PUBLIC_MEMBER.value;
                    // A tk_null base means OrderPK has no base value type.
                    Org.Omg.CORBA.TypeCode partial = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
                    _tc = orb.Create_Value_TC(Id(), "OrderPK", Org.Omg.CORBA.VM_NONE.value, partial, members);
                    _working = false;
                }
                finally {
                    System.Threading.Monitor.Exit(lockType);
                }
            }
            return _tc;
        }
        static Org.Omg.CORBA.TypeCode _tc = null;
        static bool _working = false;
        public static string Id() => _id;
        /// <summary>
        /// Serves both as the factory lookup key and as the type-code id.
        /// </summary>
        static string _id = "RMI:com.elrevia.examples.ejb.order.OrderPK:7DF1F16BE9FA916F:529B7A1ACBDD1311";
        /// <summary>
        /// The stream must be the CORBA 2.3 kind; any other stream type fails at this cast.
        /// </summary>
        public static OrderPK Read(Org.Omg.CORBA.Portable.InputStream istream) => (OrderPK)(((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id));
        public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, OrderPK value) => ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
        public static OrderPK Create(Org.Omg.CORBA.ORB orb) {
            Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
            // BAD_INV_ORDER means Create was called before a factory was registered under this id.
            if (factory == null) throw new Org.Omg.CORBA.BAD_INV_ORDER();
            return ((OrderPKValueFactory)factory).Create();
        }
        public static OrderPK Create(Org.Omg.CORBA.ORB orb, int arg0) {
            Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
            if (factory == null) throw new Org.Omg.CORBA.BAD_INV_ORDER();
            // The factory must be an OrderPKValueFactory; a factory of any other type throws
            // InvalidCastException.
            return ((OrderPKValueFactory)factory).Create(arg0);
        }
    }
} // namespace
