namespace Samples.Ejb.Bmp.Robean.Ejb
{
		/// <summary>
		/// Concrete PKString1 whose key is held in the marshalled member pkString1_.
		/// </summary>
		public class PKString1Impl : PKString1
		{
				public PKString1Impl()
				{
						this.pkString1_ = "";
				}
				public PKString1Impl(System.String arg0)
				{
						this.pkString1_ = arg0;
				}
				public override System.String PK
				{
						get
						{
								return pkString1_;
						}

				}
				/// <summary>
				/// Based on PK, consistent with _Equals.
				/// </summary>
				public override System.Int32 HashCode()
				{
						return this.PK == null ? 0 : this.PK.GetHashCode();
				}
				public override System.Boolean _Equals(Org.Omg.CORBA.Any arg0)
				{
						// Throws MARSHAL if the Any does not hold a PKString1.
						PKString1 tmp = PKString1Helper.Extract(arg0);
						return System.String.Equals(this.PK, tmp.PK);
				}
		}
}
