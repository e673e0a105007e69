/*
 * Concrete CompactDisc value with a title and a price; equality compares both fields against
 * another disc or the disc extracted from an Any.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{

using System;

public sealed class CompactDiscImpl : CompactDisc {
	public CompactDiscImpl()
	{
		J_title = "";
		J_price = (float) 0;
	}

	public CompactDiscImpl(System.String title, float price)
	{
		J_title = title;
		J_price = price;
	}

	public override System.String title
	{
		get
		{
			return J_title;
		}
	}
	public override float price
	{
		get
		{
			return J_price;
		}
	}

	public override bool _Equals(Org.Omg.CORBA.Any arg0)
	{
		CompactDisc o = CompactDiscHelper.Extract(arg0);
		if (o.title.Equals(title) && o.price == price) return true; else return false;
	}

        public override int HashCode() {
  	        // Rounds to the nearest integer, so 11.97 hashes to 12, and discs that compare equal
  	        // always hash alike.
  	        return System.Convert.ToInt32(J_price);
	}

	public override bool Equals(System.Object o) {
          if (o is Org.Omg.CORBA.Any)return this._Equals((Org.Omg.CORBA.Any)o);
          else if (o is CompactDisc) {
            CompactDisc x = (CompactDisc)o;
            if (x.title.Equals(title) && x.price == price) return true; else return false;
          }
          return false;
    }

    public override int GetHashCode() {
      return HashCode();
    }

}  // class CompactDiscImpl
}
