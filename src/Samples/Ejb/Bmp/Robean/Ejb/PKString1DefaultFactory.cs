/*
 * Client.Lookup registers this factory for PKString1. Read_Value creates an empty PKString1Impl
 * and lets the input stream fill its member.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
		public class PKString1DefaultFactory : PKString1ValueFactory
		{
				public virtual System.Object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
				{
						PKString1 value = Create();
						return _is.Read_Value(value);
				}
				public virtual PKString1 Create()
				{
						return new PKString1Impl();
				}
				public virtual PKString1 Create(System.String arg0)
				{
						return new PKString1Impl(arg0);
				}
		}
}
