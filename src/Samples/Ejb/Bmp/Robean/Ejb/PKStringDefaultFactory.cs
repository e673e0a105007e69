/*
 * Client.Lookup registers this factory for PKString. Read_Value creates an empty PKStringImpl and
 * lets the input stream fill its member.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
		public class PKStringDefaultFactory : PKStringValueFactory
		{
				public virtual System.Object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
				{
						PKString value = Create();
						return _is.Read_Value(value);
				}
				public virtual PKString Create()
				{
						return new PKStringImpl();
				}
				public virtual PKString Create(System.String arg0)
				{
						return new PKStringImpl(arg0);
				}
		}
}
