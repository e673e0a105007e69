/*
 * Marshalling support for LineItemValue. It caches the value type code whose four private members
 * mirror the field order used by LineItemValue._Read and _Write. It also moves values through Any
 * containers and CORBA 2.3 streams under one repository id, and builds instances through the
 * registered factory.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public class LineItemValueHelper {
        public static void Insert(Org.Omg.CORBA.Any a, LineItemValue t) => a.Insert_Value(t, Type());
        public static LineItemValue Extract(Org.Omg.CORBA.Any a) {
            // A type-code mismatch is rejected as MARSHAL before any cast is attempted.
            if (!a.Type().Equal(Type())) throw new Org.Omg.CORBA.MARSHAL();
            try {
                return (LineItemValue)a.Extract_Value();
            }
            catch (System.InvalidCastException ex) {
                // A payload that passes the type check but is not a LineItemValue is also reported
                // as MARSHAL, keeping the cast's message.
                throw new Org.Omg.CORBA.MARSHAL(ex.Message);
            }
        }
        public static Org.Omg.CORBA.TypeCode Type() {
            // Double-checked initialisation: the unlocked test is the fast path, and the second
            // test inside the lock handles a concurrent builder.
            if (_tc == null) {
                // This lock object is shared by every helper here, so their type codes are never
                // built in parallel.
                System.Type lockType = typeof(Org.Omg.CORBA.TypeCode);
                System.Threading.Monitor.Enter(lockType);
                try {
                    if (_tc != null)
                        return _tc;
                    // A re-entrant call on the same thread while the type code is being built
                    // receives a recursive type code for the id.
                    if (_working)
                        return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(Id());
                    _working = true;
                    Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                    // The four members are listed in wire order (J_line, J_orderNumber,
                    // J_quantity, J_item); reordering them without changing _Read and _Write would
                    // make the type code disagree with the bytes sent.
                    Org.Omg.CORBA.ValueMember[] members = new Org.Omg.CORBA.ValueMember[4];
                    members[0] = new Org.Omg.CORBA.ValueMember();
                    members[0].name = "J_line";
                    members[0].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_long);
                    members[0].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
                    members[1] = new Org.Omg.CORBA.ValueMember();
                    members[1].name = "J_orderNumber";
                    members[1].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_long);
                    members[1].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
                    members[2] = new Org.Omg.CORBA.ValueMember();
                    members[2].name = "J_quantity";
                    // tk_short matches the 16-bit quantity field.
                    members[2].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_short);
                    members[2].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
                    members[3] = new Org.Omg.CORBA.ValueMember();
                    members[3].name = "J_item";
                    // The item uses the boxed wide-string type code, matching WStringValueHelper
                    // in _Read and _Write.
                    members[3].type = Org.Omg.CORBA.WStringValueHelper.Type();
                    members[3].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
                    Org.Omg.CORBA.TypeCode partial = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
                    // The type code is named "LineItemValue", uses the tk_null base (meaning no
                    // base type) and VM_NONE (no value modifier).
                    _tc = orb.Create_Value_TC(Id(), "LineItemValue", Org.Omg.CORBA.VM_NONE.value, partial, members);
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
        static string _id = "RMI:com.elrevia.examples.ejb.order.LineItemValue:F3DD94ABE926AA28:C31646280A969D3C";
        public static LineItemValue Read(Org.Omg.CORBA.Portable.InputStream istream) => (LineItemValue)(((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id));
        public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, LineItemValue value) => ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
        /// <summary>
        /// Arguments are passed in factory order: line, item, quantity, orderNumber.
        /// </summary>
        public static LineItemValue Create(Org.Omg.CORBA.ORB orb, int arg0, string arg1, short arg2, int arg3) {
            Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
            // Thrown when Create runs before the ORB has a factory registered for this id; Client
            // registers LineItemValueDefaultFactory for this purpose.
            if (factory == null) throw new Org.Omg.CORBA.BAD_INV_ORDER();
            return ((LineItemValueValueFactory)factory).Create(arg0, arg1, arg2, arg3);
        }
    }
} // namespace
