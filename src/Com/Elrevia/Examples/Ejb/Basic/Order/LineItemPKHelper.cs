/*
 * Marshalling support for the LineItemPK value type. It builds and caches the CORBA type code,
 * moves values in and out of Any containers, and reads and writes them on CORBA 2.3 streams under
 * a fixed repository id. Its Create overloads go through the value factory that the ORB has
 * registered under that id.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public class LineItemPKHelper {
        /// <summary>
        /// The value is stored together with the cached type code from Type(), which Extract later
        /// compares against.
        /// </summary>
        public static void Insert(Org.Omg.CORBA.Any a, LineItemPK t) => a.Insert_Value(t, Type());
        public static LineItemPK Extract(Org.Omg.CORBA.Any a) {
            // An Any holding any other type is rejected with MARSHAL before the cast is attempted.
            if (!a.Type().Equal(Type())) throw new Org.Omg.CORBA.MARSHAL();
            try {
                return (LineItemPK)a.Extract_Value();
            }
            catch (System.InvalidCastException ex) {
                // A payload that passes the type-code check but is not a LineItemPK is reported as
                // MARSHAL as well, keeping the cast's message.
                throw new Org.Omg.CORBA.MARSHAL(ex.Message);
            }
        }
        public static Org.Omg.CORBA.TypeCode Type() {
            // Double-checked: the first test skips the lock once the type code exists, and the
            // test inside the lock covers a thread that built it while this one was waiting.
            if (_tc == null) {
                // All the helpers lock on this same shared Type object, so type-code construction
                // is serialised across them.
                System.Type lockType = typeof(Org.Omg.CORBA.TypeCode);
                System.Threading.Monitor.Enter(lockType);
                try {
                    if (_tc != null)
                        return _tc;
                    // Monitor is re-entrant, so a nested Type() call on the same thread during
                    // construction reaches this test; it gets a recursive type code for the id
                    // instead of recursing without end.
                    if (_working)
                        return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(Id());
                    _working = true;
                    Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                    Org.Omg.CORBA.ValueMember[] members = new Org.Omg.CORBA.ValueMember[1];
                    members[0] = new Org.Omg.CORBA.ValueMember();
                    members[0].name = "line";
                    // tk_long is 32 bits wide, matching the int field.
                    members[0].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_long);
                    members[0].access = Org.Omg.CORBA.PUBLIC_MEMBER.value;
                    // A tk_null concrete base means the value type has no base value type.
                    Org.Omg.CORBA.TypeCode partial = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
                    _tc = orb.Create_Value_TC(Id(), "LineItemPK", Org.Omg.CORBA.VM_NONE.value, partial, members);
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
        /// This repository id is both the factory lookup key and the type-code id, so both must
        /// match what the peer uses.
        /// </summary>
        static string _id = "RMI:com.elrevia.examples.ejb.order.LineItemPK:4A23C4B55C70B3BF:DD16D6256BCB8C35";
        /// <summary>
        /// The stream is cast to its CORBA 2.3 form, so a stream of the older type causes an
        /// InvalidCastException here.
        /// </summary>
        public static LineItemPK Read(Org.Omg.CORBA.Portable.InputStream istream) => (LineItemPK)(((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id));
        public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, LineItemPK value) => ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
        public static LineItemPK Create(Org.Omg.CORBA.ORB orb) {
            Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
            // BAD_INV_ORDER signals that no factory was registered for this id before Create was
            // called. Client registers factories only for the two value types.
            if (factory == null) throw new Org.Omg.CORBA.BAD_INV_ORDER();
            // A factory registered under this id that is not a LineItemPKValueFactory causes an
            // InvalidCastException here.
            return ((LineItemPKValueFactory)factory).Create();
        }
        public static LineItemPK Create(Org.Omg.CORBA.ORB orb, int arg0) {
            Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
            if (factory == null) throw new Org.Omg.CORBA.BAD_INV_ORDER();
            return ((LineItemPKValueFactory)factory).Create(arg0);
        }
    }
} // namespace
