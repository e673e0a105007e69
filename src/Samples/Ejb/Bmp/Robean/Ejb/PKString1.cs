/*
 * Abstract CORBA valuetype for a string key. Its only wire state is the wide string pkString1_,
 * which _Read and _Write marshal through WStringValueHelper. PK, HashCode and _Equals are left to
 * subclasses, and the type code comes from PKString1Helper.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
		public abstract class PKString1 : Org.Omg.CORBA.Portable.StreamableValue,
				Org.Omg.CORBA.Portable.Streamable,
				Org.Omg.CORBA.Portable.ValueBase,
				Org.Omg.CORBA.Portable.IDLEntity
		{
				public System.String pkString1_;
				public abstract System.String PK
				{
						get;

				}
				public abstract System.Int32 HashCode();
				public abstract System.Boolean _Equals(Org.Omg.CORBA.Any arg0);
				public virtual System.String[] _Truncatable_Ids()
				{
						return _ids_list;
				}
				public virtual void _Read(Org.Omg.CORBA.Portable.InputStream _is)
				{
						pkString1_ = Org.Omg.CORBA.WStringValueHelper.Read(_is);
				}
				public virtual void _Write(Org.Omg.CORBA.Portable.OutputStream os)
				{
						Org.Omg.CORBA.WStringValueHelper.Write(os, pkString1_);
				}
				public virtual Org.Omg.CORBA.TypeCode _Type()
				{
						return PKString1Helper.Type();
				}
				/// <summary>
				/// Must stay identical to PKString1Helper._id, because ids are matched as exact
				/// strings.
				/// </summary>
				private static System.String[] _ids_list = 
			{
			"RMI:samples.ejb.bmp.robean.ejb.PKString1:2F9467E18C36A741:CA6DBBE97317670D"};
				protected PKString1()
				{
				}
		}
}
