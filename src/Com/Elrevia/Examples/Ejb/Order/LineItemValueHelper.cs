/*
 * Static CORBA helper for LineItemValue. It puts values into and takes them out of an Any, builds
 * the value TypeCode once and caches it, and reads and writes values on CORBA 2.3 streams by
 * repository id. It also creates new values through the factory registered with the ORB. Insert,
 * Extract and LineItemValue._Type all go through Type, so they share the cached TypeCode.
 */
namespace Com.Elrevia.Examples.Ejb.Order
{
	using System;
	using J2ee.Java.Util;
	public class LineItemValueHelper
	{

		public static void Insert(Org.Omg.CORBA.Any a, LineItemValue t)
		{
			a.Insert_Value(t, Type());
		}

		public static LineItemValue Extract(Org.Omg.CORBA.Any a)
		{
			// Extraction is refused with MARSHAL unless the Any carries exactly this TypeCode; a
			// failed cast after that check is also reported as MARSHAL.
			if(!a.Type().Equal(Type()))
			{
				throw new Org.Omg.CORBA.MARSHAL();
			}
			try
			{
				return (LineItemValue) a.Extract_Value();
			}
			catch(InvalidCastException e)
			{
				throw new Org.Omg.CORBA.MARSHAL(e.Message);
			}
		}

		private static Org.Omg.CORBA.TypeCode _tc = null;
		public static Org.Omg.CORBA.TypeCode Type()
		{
			// The cache is checked once without the lock and again inside it, so only one thread
			// builds the TypeCode. The lock object is the TypeCode class, which OrderValueHelper
			// also locks, so building either TypeCode waits for the other.
			if(_tc == null)
			{
				lock(typeof(Org.Omg.CORBA.TypeCode)) 
				{
					if(_tc != null)
					{
						return _tc;
					}
					// _working is true only while the members below are being built. A nested call
					// on the same thread, which the reentrant lock lets in, gets a recursive
					// TypeCode naming Id instead of starting the build again.
					if(_working) 
					{
						return (Org.Omg.CORBA.ORB.Init()).Create_Recursive_TC(Id());
					}
					Org.Omg.CORBA.ValueMember[] _members;
					_working = true;
					Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
					// The four members follow the stream order of LineItemValue._Read and _Write,
					// not the order in which the fields are declared.
					_members = new Org.Omg.CORBA.ValueMember[4];
					_members[0] = new Org.Omg.CORBA.ValueMember();
					_members[0].name = "J_line";
					_members[0].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_long);
					_members[0].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
					_members[1] = new Org.Omg.CORBA.ValueMember();
					_members[1].name = "J_orderNumber";
					_members[1].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_long);
					_members[1].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
					_members[2] = new Org.Omg.CORBA.ValueMember();
					_members[2].name = "J_quantity";
					_members[2].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_short);
					_members[2].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
					_members[3] = new Org.Omg.CORBA.ValueMember();
					_members[3].name = "J_item";
					_members[3].type = Org.Omg.CORBA.WStringValueHelper.Type();
					_members[3].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
					// A tk_null concrete base and VM_NONE give a value type with no concrete base
					// and no modifiers.
					Org.Omg.CORBA.TypeCode concrete_base = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
					_tc = orb.Create_Value_TC(Id(), "LineItemValue", Org.Omg.CORBA.VM_NONE.value, concrete_base, _members);
					_working = false;
				}
			}
			return _tc;
		}

		private static bool _working = false;
		private static string _id = "RMI:com.elrevia.examples.ejb.order.LineItemValue:F3DD94ABE926AA28:C31646280A969D3C";
		public static string Id()
		{
			return _id;
		}

		/// <summary>
		/// Read and Write cast to the CORBA 2.3 stream types, so a stream of another type fails the
		/// cast; the value is identified by the same repository id that Id returns.
		/// </summary>
		public static LineItemValue Read(Org.Omg.CORBA.Portable.InputStream istream)
		{
			return (LineItemValue) (((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id));
		}

		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, LineItemValue value)
		{
			((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
		}

		public static  LineItemValue Create(Org.Omg.CORBA.ORB orb, int arg0, string arg1, short arg2, int arg3)
		{
			// The factory must already be registered under Id, as Client does at startup. If none
			// is found this throws BAD_INV_ORDER, and a factory that is not a
			// LineItemValueValueFactory fails the cast.
			Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB)orb).Lookup_Value_Factory(Id());
			if(factory == null)
			{
				throw new Org.Omg.CORBA.BAD_INV_ORDER();
			}
			return ((LineItemValueValueFactory) factory).Create(
			  arg0
			  , arg1
			  , arg2
			  , arg3
			);
		}

	}

}
