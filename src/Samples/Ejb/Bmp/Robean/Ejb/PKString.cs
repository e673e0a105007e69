/*
 * Abstract CORBA valuetype for a string key. Its only state on the wire is the wide string
 * pkString_, which _Read and _Write marshal through WStringValueHelper. PK, HashCode and _Equals
 * are left to subclasses, and the type code comes from PKStringHelper.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
		public abstract class PKString : Org.Omg.CORBA.Portable.StreamableValue,
				Org.Omg.CORBA.Portable.Streamable,
				Org.Omg.CORBA.Portable.ValueBase,
				Org.Omg.CORBA.Portable.IDLEntity
		{
				public System.String pkString_;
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
						pkString_ = Org.Omg.CORBA.WStringValueHelper.Read(_is);
				}
				public virtual void _Write(Org.Omg.CORBA.Portable.OutputStream os)
				{
						Org.Omg.CORBA.WStringValueHelper.Write(os, pkString_);
				}
				public virtual Org.Omg.CORBA.TypeCode _Type()
				{
						return PKStringHelper.Type();
				}
				/// <summary>
				/// Must stay identical to PKStringHelper._id, because ids are matched as exact
				/// strings.
				/// </summary>
				private static System.String[] _ids_list = 
			{
			"RMI:samples.ejb.bmp.robean.ejb.PKString:7DA607CBABE867BC:308C4438636818EF"};
				protected PKString()
				{
				}
		}
}
