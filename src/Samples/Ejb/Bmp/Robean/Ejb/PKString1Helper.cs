/*
 * Static marshalling support for PKString1. Insert and Extract move values in and out of an Any,
 * and Type lazily builds one shared value type code. Read and Write go through CORBA 2.3 streams
 * using _id, and Create obtains instances from the factory registered on a given ORB.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
		public class PKString1Helper
		{
				public static void Insert(Org.Omg.CORBA.Any a, PKString1 t)
				{
						a.Insert_Value(t, Type());
				}
				public static PKString1 Extract(Org.Omg.CORBA.Any a)
				{
						// The Any must hold exactly this type code, otherwise MARSHAL is thrown. A
						// held value of the wrong class also surfaces as MARSHAL.
						if (!a.Type().Equal(Type())) throw new Org.Omg.CORBA.MARSHAL();
						try
						{
								return (PKString1) a.Extract_Value();
						}
						catch (System.InvalidCastException ex)
						{
								throw new Org.Omg.CORBA.MARSHAL(ex.Message);
						}
				}
				private static Org.Omg.CORBA.TypeCode _tc = null;
				private static System.Boolean _working = false;
				public static Org.Omg.CORBA.TypeCode Type()
				{
						// Built once under a lock on typeof(TypeCode), the same lock
						// PKStringHelper takes. _working covers re-entry on the same thread, since
						// C# locks are reentrant: a nested call gets a recursive type code by id
						// instead of rebuilding. The code describes one public wide-string member,
						// pkString1_, with a null base and no modifiers.
						if (_tc == null)
						{
								lock (typeof(Org.Omg.CORBA.TypeCode))
								{
										if (_tc != null) return _tc;
										if (_working) return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC(Id());
										_working = true;
										Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
										Org.Omg.CORBA.ValueMember[] members = new Org.Omg.CORBA.ValueMember[1];
										members[0] = new Org.Omg.CORBA.ValueMember();
										members[0].name = "pkString1_";
										members[0].type = Org.Omg.CORBA.WStringValueHelper.Type();
										members[0].access = Org.Omg.CORBA.PUBLIC_MEMBER.value;
										Org.Omg.CORBA.TypeCode baseType = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_null);
										_tc = orb.Create_Value_TC(Id(), "PKString1", Org.Omg.CORBA.VM_NONE.value, baseType, members);
										_working = false;
								}
						}
						return _tc;
				}
				private static System.String _id = "RMI:samples.ejb.bmp.robean.ejb.PKString1:2F9467E18C36A741:CA6DBBE97317670D";

				public static System.String Id()
				{
						return _id;
				}
				public static PKString1 Read(Org.Omg.CORBA.Portable.InputStream istream)
				{
						return (PKString1) (((Org.Omg.CORBA_2_3.Portable.InputStream) istream).Read_Value(_id));
				}
				public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, PKString1 value)
				{
						((Org.Omg.CORBA_2_3.Portable.OutputStream) ostream).Write_Value(value, _id);
				}
				public static Samples.Ejb.Bmp.Robean.Ejb.PKString1 Create(Org.Omg.CORBA.ORB orb)
				{
						// BAD_INV_ORDER is thrown when no factory is registered under this id, for
						// example if Register_Value_Factory was never called on this ORB.
						Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB) orb).Lookup_Value_Factory(Id());
						if (factory == null) throw new Org.Omg.CORBA.BAD_INV_ORDER();
						return (Samples.Ejb.Bmp.Robean.Ejb.PKString1) ((PKString1ValueFactory) factory).Create();
				}
				public static Samples.Ejb.Bmp.Robean.Ejb.PKString1 Create(Org.Omg.CORBA.ORB orb, System.String arg0)
				{
						Org.Omg.CORBA.Portable.ValueFactory factory = ((Org.Omg.CORBA_2_3.ORB) orb).Lookup_Value_Factory(Id());
						if (factory == null) throw new Org.Omg.CORBA.BAD_INV_ORDER();
						return (Samples.Ejb.Bmp.Robean.Ejb.PKString1) ((PKString1ValueFactory) factory).Create(arg0);
				}
		}
}
