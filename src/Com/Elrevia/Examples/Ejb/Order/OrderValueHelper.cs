/*
 * Static CORBA helper for OrderValue, built the same way as LineItemValueHelper. It covers Any
 * insertion and checked extraction, a TypeCode built once under a lock and cached in _tc, stream
 * reads and writes keyed by repository id, and creation through the factory registered with the
 * ORB.
 */
namespace Com.Elrevia.Examples.Ejb.Order
{
	using System;
	using J2ee.Java.Util;
	public class OrderValueHelper
	{

		public static void Insert(Org.Omg.CORBA.Any a, OrderValue t)
		{
			a.Insert_Value(t, Type());
		}

		public static OrderValue Extract(Org.Omg.CORBA.Any a)
		{
			// A TypeCode mismatch and a failed cast both surface as MARSHAL, never as a cast
			// error.
			if(!a.Type().Equal(Type()))
			{
				throw new Org.Omg.CORBA.MARSHAL();
			}
			try
			{
				return (OrderValue) a.Extract_Value();
			}
			catch(InvalidCastException e)
			{
				throw new Org.Omg.CORBA.MARSHAL(e.Message);
			}
		}

		private static Org.Omg.CORBA.TypeCode _tc = null;
		public static Org.Omg.CORBA.TypeCode Type()
		{
			if(_tc == null)
			{
				// The lock is on the TypeCode class, shared with LineItemValueHelper; the recheck
				// inside it returns a TypeCode that another thread finished in the meantime.
				lock(typeof(Org.Omg.CORBA.TypeCode)) 
				{
					if(_tc != null)
					{
						return _tc;
					}
					// While _working is set, a nested call on the same thread gets a recursive
					// TypeCode for Id, so a member type that refers back to OrderValue does not
					// rebuild it endlessly.
					if(_working) 
					{
						return (Org.Omg.CORBA.ORB.Init()).Create_Recursive_TC(Id());
					}
					Org.Omg.CORBA.ValueMember[] _members;
					_working = true;
					Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
					// Five members in the stream order of OrderValue._Read and _Write; the
					// collection member takes its type from CollectionHelper.
					_members = new Org.Omg.CORBA.ValueMember[5];
					_members[0] = new Org.Omg.CORBA.ValueMember();
					_members[0].name = "J_orderNumber";
					_members[0].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_long);
					_members[0].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
					_members[1] = new Org.Omg.CORBA.ValueMember();
					_members[1].name = "J_address";
					_members[1].type = Org.Omg.CORBA.WStringValueHelper.Type();
					_members[1].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
					_members[2] = new Org.Omg.CORBA.ValueMember();
					_members[2].name = "J_firstName";
					_members[2].type = Org.Omg.CORBA.WStringValueHelper.Type();
					_members[2].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
					_members[3] = new Org.Omg.CORBA.ValueMember();
					_members[3].name = "J_lastName";
					_members[3].type = Org.Omg.CORBA.WStringValueHelper.Type();
					_members[3].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
					_members[4] = new Org.Omg.CORBA.ValueMember();
					_members[4].name = "J_lines";
					_members[4].type = J2ee.Java.Util.CollectionHelper.Type();
					_members[4].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
					Org.Omg.CORBA.TypeCode concrete_base = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
					_tc = orb.Create_Value_TC(Id(), "OrderValue", Org.Omg.CORBA.VM_NONE.value, concrete_base, _members);
					_working = false;
				}
			}
			return _tc;
		}

		private static bool _working = false;
		private static string _id = "RMI:com.elrevia.examples.ejb.order.OrderValue:8AA131A88FB20EAE:E91B7BA549D69984";
		public static string Id()
		{
			return _id;
		}

		/// <summary>
		/// Read and Write require CORBA 2.3 streams and identify the value by _id, the string that
		/// Id returns and that OrderValue lists as its truncatable id.
		/// </summary>
		public static OrderValue Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			return (OrderValue) (((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id));
		}

		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, OrderValue value)
		{
			((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
		}

		public static  OrderValue Create(Org.Omg.CORBA.ORB orb, int arg0, string arg1, string arg2, string arg3, J2ee.Java.Util.Collection arg4)
		{
			// Looks up the factory registered under Id; without one the call throws BAD_INV_ORDER,
			// so Register_Value_Factory must run first, as Client does. The five arguments reach
			// the factory unchanged, for example Create(orb, 2, "Brown", "Joe", "San Mateo",
			// null).
			Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
			if(factory == null)
			{
				throw new Org.Omg.CORBA.BAD_INV_ORDER();
			}
			return ((OrderValueValueFactory) factory).Create(
			  arg0
			  , arg1
			  , arg2
			  , arg3
			  , arg4
			);
		}

	}

}
