/*
 * Marshals CoursePK values: Insert and Extract wrap them in an Any, Read and Write pass them
 * through CORBA 2.3 value streams under the CoursePK id, and Create builds one through the value
 * factory registered with the ORB. Type() builds the value TypeCode lazily and caches it.
 */
using System;
  public class CoursePKHelper {
    private static Org.Omg.CORBA.TypeCode  _tc = null;
    private static bool _working = false;
    private static string _id = "RMI:CoursePK:F5EC1175790BABBF:A6E194B83C7FE867";
    public static void Insert (Org.Omg.CORBA.Any a, CoursePK t) {
      a.Insert_Value(t, Type());
    }
    public static CoursePK Extract (Org.Omg.CORBA.Any a) {
      if (!a.Type().Equal(Type())) throw new Org.Omg.CORBA.MARSHAL();
      try {
        return (CoursePK) a.Extract_Value();
      } catch (System.InvalidCastException ex)   {
        throw new Org.Omg.CORBA.MARSHAL(ex.Message);
      }
    }
    public static Org.Omg.CORBA.TypeCode Type () {
      if (_tc == null) {
        // _tc is tested again inside the lock because another thread may have finished building it
        // while this one waited.
        lock(typeof(Org.Omg.CORBA.TypeCode)) {
            if (_tc != null)
                return _tc;
            // A C# lock is reentrant, so if building the TypeCode calls back into Type() on the
            // same thread, _working is already true and a recursive TypeCode for this id is
            // returned instead of recursing without end.
            if (_working)
                return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(Id());
            _working = true;
            Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
            Org.Omg.CORBA.ValueMember[] _members = new Org.Omg.CORBA.ValueMember[2];
            _members[0] = new Org.Omg.CORBA.ValueMember();
            _members[0].name = "number";
            _members[0].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_long);
            _members[0].access = Org.Omg.CORBA.PUBLIC_MEMBER.value;
            _members[1] = new Org.Omg.CORBA.ValueMember();
            _members[1].name = "department";
            _members[1].type = Org.Omg.CORBA.WStringValueHelper.Type();
            _members[1].access = Org.Omg.CORBA.PUBLIC_MEMBER.value;
            // A tk_null concrete base marks CoursePK as having no value base type.
            Org.Omg.CORBA.TypeCode _type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
            _tc = orb.Create_Value_TC(Id(), "CoursePK", Org.Omg.CORBA.VM_NONE.value, _type, _members);
            _working = false;
        }
      }

      return _tc;
    }

    public static string Id () {
      return _id;
    }

    public static CoursePK Read (Org.Omg.CORBA.Portable.InputStream istream) {
      return (CoursePK) ((Org.Omg.CORBA_2_3.Portable.InputStream) istream).Read_Value(_id);
    }

    public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, CoursePK value) {
        ((Org.Omg.CORBA_2_3.Portable.OutputStream) ostream).Write_Value(value, _id);
    }
    public static CoursePK Create (Org.Omg.CORBA.ORB orb) {
       Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB) orb).Lookup_Value_Factory(Id());
       // BAD_INV_ORDER is raised when no CoursePK factory has been registered with this ORB before
       // Create is called.
       if (factory == null) throw new Org.Omg.CORBA.BAD_INV_ORDER();
       return ((CoursePKValueFactory) factory).Create();
    }

  }
