namespace Samples.Ejb.Bmp.Robean.Ejb
{
		/// <summary>
		/// Concrete PKString; its PK value is the marshalled member pkString_.
		/// </summary>
		public class PKStringImpl : PKString
		{
				public PKStringImpl()
				{
						this.pkString_ = "";
				}
				public PKStringImpl(System.String arg0)
				{
						this.pkString_ = arg0;
				}
				public override System.String PK
				{
						get
						{
								return pkString_;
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
						// Throws MARSHAL for an Any of any other type. Equality is ordinal string
						// equality on PK, and two null keys compare equal.
						PKString tmp = PKStringHelper.Extract(arg0);
						return System.String.Equals(this.PK, tmp.PK);
				}
		}
}
