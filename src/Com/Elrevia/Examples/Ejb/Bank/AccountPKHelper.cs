/*
 * Marshals AccountPK values into Anys and streams, builds the value type code, and creates
 * instances through the value factory registered with the ORB. Type() describes the single name
 * member. Read and Write use the CORBA 2.3 value calls keyed by _id, and both Create overloads
 * depend on a factory that is already registered under Id().
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{


using Org.Omg.CORBA;
using System;

public class AccountPKHelper
{

  public static void Insert (Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Bank.AccountPK t)
  {
    // Values go in with Insert_Value rather than Insert_Object, because AccountPK is passed by
    // value.
    a.Insert_Value(((Com.Elrevia.Examples.Ejb.Bank.AccountPK)t), Type());
  }

  public static Com.Elrevia.Examples.Ejb.Bank.AccountPK Extract (Org.Omg.CORBA.Any a)
  {
    if (!a.Type().Equal(Type()))
      throw new Org.Omg.CORBA.MARSHAL();
    try {
      // If the extracted value is not an AccountPK, the InvalidCastException is rethrown as
      // MARSHAL.
      return ((Com.Elrevia.Examples.Ejb.Bank.AccountPK)a.Extract_Value());
    } catch (System.InvalidCastException ex) {
      throw new Org.Omg.CORBA.MARSHAL(ex.Message);
    }
  }

  private static Org.Omg.CORBA.TypeCode _tc = null;
  private static bool _working = false;
  public static Org.Omg.CORBA.TypeCode Type ()
  {
    if (_tc != null)
      return _tc;

    // The unlocked check returns fast once the type code is built. Inside the lock it is checked
    // again in case another thread finished first.
    lock (typeof(Org.Omg.CORBA.TypeCode))
    {
      if (_tc != null)
        return _tc;
      // _working is set while the type code is under construction. A re-entrant call on the same
      // thread, which the lock does not block, gets a recursive placeholder instead of recursing
      // without end.
      if (_working)
        return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(Id());

      _working = true;
      Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
      Org.Omg.CORBA.ValueMember[] _members0 = new Org.Omg.CORBA.ValueMember[1];
      _members0[0] = new Org.Omg.CORBA.ValueMember();
      _members0[0].name = "name";
      _members0[0].type = Org.Omg.CORBA.WStringValueHelper.Type();
      _members0[0].access = (Org.Omg.CORBA.PUBLIC_MEMBER.value);
      // A tk_null concrete base means the value type has no base value type, and VM_NONE adds no
      // modifier.
      Org.Omg.CORBA.TypeCode _concrete_base = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
      _tc = orb.Create_Value_TC(Id(), "AccountPK", Org.Omg.CORBA.VM_NONE.value, _concrete_base, _members0);
      _working = false;
    }
    return _tc;
  }

  private static string _id = "RMI:com.elrevia.examples.ejb.bank.AccountPK:CA9967EE1176F5B3:3BAD91A5C0D2494F";
  public static string Id ()
  {
    return _id;
  }

  public static Com.Elrevia.Examples.Ejb.Bank.AccountPK Read (Org.Omg.CORBA.Portable.InputStream istream)
  {
    // The stream must be a CORBA 2.3 InputStream for this cast to succeed; the value is read under
    // _id.
    return (Com.Elrevia.Examples.Ejb.Bank.AccountPK)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id);
  }

  public static void Write (Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Bank.AccountPK value)
  {
    ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value((Org.Omg.CORBA.Portable.StreamableValue)value, _id);
  }

  public static Com.Elrevia.Examples.Ejb.Bank.AccountPK Create(Org.Omg.CORBA.ORB orb)
  {
      // No factory registered under Id() means BAD_INV_ORDER, since the value cannot be built
      // without one.
      Org.Omg.CORBA.Portable.ValueFactory _fac = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
      if (_fac == null)
          throw new Org.Omg.CORBA.BAD_INV_ORDER();
      return ((Com.Elrevia.Examples.Ejb.Bank.AccountPKValueFactory)_fac).Create();
  }

  public static Com.Elrevia.Examples.Ejb.Bank.AccountPK Create(Org.Omg.CORBA.ORB orb, string arg0)
  {
      Org.Omg.CORBA.Portable.ValueFactory _fac = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
      if (_fac == null)
          throw new Org.Omg.CORBA.BAD_INV_ORDER();
      return ((Com.Elrevia.Examples.Ejb.Bank.AccountPKValueFactory)_fac).Create(arg0);
  }

}
}
