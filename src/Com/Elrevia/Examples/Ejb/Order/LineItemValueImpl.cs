/*
 * Concrete line item whose properties read and write the inherited J_ fields, so what is set
 * through them is exactly what _Write sends. The empty constructor is the one the factory fills
 * from a stream. ToString gives "LineItem : " plus the item name, such as "LineItem : Kylix".
 */
namespace Com.Elrevia.Examples.Ejb.Order
{
	using System;
	using J2ee.Java.Util;
	public sealed class LineItemValueImpl : LineItemValue
	{

		public override int line
		{
			get { return J_line; }
			set { this.J_line = value; }
		}

		public override string item
		{
			get { return J_item; }
			set { this.J_item = value; }
		}

		public override short quantity
		{
			get { return J_quantity; }
			set { this.J_quantity = value; }
		}

		public override int orderNumber
		{
			get { return J_orderNumber; }
			set { this.J_orderNumber = value; }
		}
        public override string _ToString()
        {
            return "LineItem : " + item;
        }
        public override string ToString()
        {
            return _ToString();
        }
		public LineItemValueImpl()
		{
		}

		public LineItemValueImpl(int line, string item, System.Int16 quantity, int orderNumber)
		{
			this.line = line;
			this.item = item;
			this.quantity = quantity;
			this.orderNumber = orderNumber;
		}
	}

}
