/*
 * Concrete Book value holding a title and a price; two books are equal when both fields match,
 * whether the other side is a Book or an Any that holds one.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{

using System;

public sealed class BookImpl : Book {
	public BookImpl()
	{
		J_title = "";
		J_price = (float) 0;
	}

	public BookImpl(System.String title, float price)
	{
		J_title = title;
		J_price = price;
	}

	public override System.String title
	{
		get
		{
			return this.J_title;
		}
	}
	public override float price
	{
		get
		{
			return this.J_price;
		}
	}

	public override bool _Equals(Org.Omg.CORBA.Any arg0)
	{
		Book o = BookHelper.Extract(arg0);
		if (o.title.Equals(title) && o.price == price) return true; else return false;
	}

	public override int HashCode()
	{
		// Convert.ToInt32 rounds, so a price of 39.99 gives 40; books that compare equal have the
		// same price and therefore the same hash.
		return System.Convert.ToInt32(J_price);
	}

        public override bool Equals(System.Object o) {
          if (o is Org.Omg.CORBA.Any)return this._Equals((Org.Omg.CORBA.Any)o);
          else if (o is Book) {
            Book x = (Book)o;
            if (x.title.Equals(title) && x.price == price) return true; else return false;
          }
          return false;
        }

        public override int GetHashCode() {
          return HashCode();
        }
}  // class BookImpl
}
