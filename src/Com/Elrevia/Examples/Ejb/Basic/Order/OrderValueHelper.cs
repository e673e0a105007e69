/*
 * Marshalling support for OrderValue. It caches a value type code whose five private members
 * follow OrderValue's wire order, checks and extracts Any contents, and reads and writes values on
 * CORBA 2.3 streams under one repository id. Create builds instances only through a factory
 * already registered with the ORB.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public class OrderValueHelper {
        public static void Insert(Org.Omg.CORBA.Any a, OrderValue t) => a.Insert_Value(t, Type());
        public static OrderValue Extract(Org.Omg.CORBA.Any a) {
            // Any contents with a different type code are rejected as MARSHAL before casting.
            if (!a.Type().Equal(Type())) throw new Org.Omg.CORBA.MARSHAL();
            try {
                return (OrderValue)a.Extract_Value();
            }
            catch (System.InvalidCastException ex) {
                // A cast failure despite a matching type code is rethrown as MARSHAL with the
                // original message.
                throw new Org.Omg.CORBA.MARSHAL(ex.Message);
            }
        }
        public static Org.Omg.CORBA.TypeCode Type() {
            // The unlocked null test skips locking after the first build; the locked re-test
            // covers a concurrent builder.
            if (_tc == null) {
                // This Type object is the lock shared by all helpers, so type-code builds are
                // serialised across them.
                System.Type lockType = typeof(Org.Omg.CORBA.TypeCode);
                System.Threading.Monitor.Enter(lockType);
                try {
                    if (_tc != null)
                        return _tc;
                    // A same-thread re-entrant call during construction receives a recursive type
                    // code for the id rather than starting a second build.
                    if (_working)
                        return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(Id());
                    _working = true;
                    Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                    // Five members in the same order as _Read and _Write: number, address, first
                    // name, last name, lines. Changing one side alone breaks decoding.
                    Org.Omg.CORBA.ValueMember[] members = new Org.Omg.CORBA.ValueMember[5];
                    members[0] = new Org.Omg.CORBA.ValueMember();
                    members[0].name = "J_orderNumber";
                    members[0].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_long);
                    members[0].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
                    members[1] = new Org.Omg.CORBA.ValueMember();
                    members[1].name = "J_address";
                    // The three name and address members use the boxed wide-string type code,
                    // matching WStringValueHelper in the field marshalling.
                    members[1].type = Org.Omg.CORBA.WStringValueHelper.Type();
                    members[1].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
                    members[2] = new Org.Omg.CORBA.ValueMember();
                    members[2].name = "J_firstName";
                    members[2].type = Org.Omg.CORBA.WStringValueHelper.Type();
                    members[2].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
                    members[3] = new Org.Omg.CORBA.ValueMember();
                    members[3].name = "J_lastName";
                    members[3].type = Org.Omg.CORBA.WStringValueHelper.Type();
                    members[3].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
                    members[4] = new Org.Omg.CORBA.ValueMember();
                    members[4].name = "J_lines";
                    // The lines member takes its type code from the collection helper, the same
                    // helper that reads and writes that field.
                    members[4].type = J2ee.Java.Util.CollectionHelper.Type();
                    members[4].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
                    Org.Omg.CORBA.TypeCode partial = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
                    // The type code is named "OrderValue", uses the tk_null base (no base type)
                    // and VM_NONE (no value modifier).
                    _tc = orb.Create_Value_TC(Id(), "OrderValue", Org.Omg.CORBA.VM_NONE.value, partial, members);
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
        static string _id = "RMI:com.elrevia.examples.ejb.order.OrderValue:8AA131A88FB20EAE:E91B7BA549D69984";
        public static OrderValue Read(Org.Omg.CORBA.Portable.InputStream istream) => (OrderValue)(((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id));
        public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, OrderValue value) => ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
        /// <summary>
        /// Arguments are passed to the factory as number, last name, first name, address, lines;
        /// Client passes null for lines.
        /// </summary>
        public static OrderValue Create(Org.Omg.CORBA.ORB orb, int arg0, string arg1, string arg2, string arg3, J2ee.Java.Util.Collection arg4) {
            Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
            // Client registers OrderValueDefaultFactory before calling this; without a
            // registration this throws BAD_INV_ORDER.
            if (factory == null) throw new Org.Omg.CORBA.BAD_INV_ORDER();
            return ((OrderValueValueFactory)factory).Create(arg0, arg1, arg2, arg3, arg4);
        }
    }
} // namespace
