/*
 * Marshals dataPK values through Any containers and CDR streams under the repository Id. Type
 * builds the value TypeCode once, guarded by a lock. The Create overloads produce new instances
 * through the value factory the ORB holds for that Id.
 */
using Org.Omg.CORBA;

namespace Com.Elrevia.Examples.Ejb.Cmpdata
{
	public class dataPKHelper
	{
		public static void Insert (Org.Omg.CORBA.Any a, dataPK t)
		{
			a.Insert_Value(t, Type());
		}

		public static dataPK Extract(Org.Omg.CORBA.Any a)
		{
			if(!a.Type().Equal(Type())) 
				throw new Org.Omg.CORBA.MARSHAL();
			try
			{
				// A value of another class fails this cast and is reported as MARSHAL, just like a
				// TypeCode mismatch above.
				return (dataPK)a.Extract_Value();
			}
			catch (System.InvalidCastException ex)
			{
				throw new Org.Omg.CORBA.MARSHAL(ex.Message);
			}
		}

		public static Org.Omg.CORBA.TypeCode Type()
		{
			if (_tc == null)
			{
				lock (typeof(Org.Omg.CORBA.TypeCode))
				{
					if (_tc != null)
						return _tc;
					// Because C# lock is re-entrant for the same thread, a nested call made while
					// this TypeCode is being built sees _working set. It then receives a recursive
					// TypeCode for Id instead of recursing again.
					if (_working)
						return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(Id());
					_working = true;
					Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
					Org.Omg.CORBA.ValueMember[] members = new Org.Omg.CORBA.ValueMember[1];
					members[0] = new Org.Omg.CORBA.ValueMember();
					members[0].name = "theId";
					members[0].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_long);
					members[0].access = Org.Omg.CORBA.PUBLIC_MEMBER.value;

					Org.Omg.CORBA.TypeCode typ = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
					_tc = orb.Create_Value_TC(dataPKHelper.Id(), "dataPK", Org.Omg.CORBA.VM_NONE.value, typ, members);
					_working = false;			
				}
			}
			return _tc;
		}

		private static Org.Omg.CORBA.TypeCode _tc = null;
		private static bool _working = false;
		private static string _id = "RMI:com.elrevia.examples.ejb.cmpdata.dataPK:5C2D21E317DCBDAD:5816326A71E0E2F1";

		public static string Id()
		{
			return _id;
		}

    public static dataPK Read(Org.Omg.CORBA.Portable.InputStream istream)
    {
      // Value marshalling needs the CORBA 2.3 stream, so the cast assumes the ORB supplies one.
      // _id selects the value type.
      return( dataPK )((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id);
    }


    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, dataPK value)
    {
      ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
    }

			#region Value Factory implementation
      public static dataPK Create(Org.Omg.CORBA.ORB orb)
      {
        // With no factory registered under Id, nothing can be created, so BAD_INV_ORDER is thrown.
        // The overload below additionally passes arg0 to the factory.
        Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
        if (factory == null)
          throw new Org.Omg.CORBA.BAD_INV_ORDER();
        return (dataPK) ((dataPKValueFactory)factory).Create();
      }


      public static dataPK Create(Org.Omg.CORBA.ORB orb, int
 arg0)
      {
        Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
        if (factory == null)
          throw new Org.Omg.CORBA.BAD_INV_ORDER();
        return (dataPK) ((dataPKValueFactory)factory).Create(arg0);
      }


	#endregion
	} // class dataPKHelper
}
