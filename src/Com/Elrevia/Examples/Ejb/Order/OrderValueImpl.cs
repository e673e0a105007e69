/*
 * Concrete order whose properties map straight onto the inherited J_ fields, with lines set only
 * through Setlines because its property has no setter. The full constructor routes every value
 * through these same members, and the empty one serves the factory before _Read fills it. ToString
 * shows only the order number, so order 2 prints as "Order : 2" whatever its names or address.
 */
namespace Com.Elrevia.Examples.Ejb.Order
{
	using J2ee.Java.Util;
	public sealed class OrderValueImpl : OrderValue
	{

		public override int orderNumber
		{
			get { return J_orderNumber; }
			set { this.J_orderNumber = value; }
		}

		public override string lastName
		{
			get { return J_lastName; }
			set { this.J_lastName = value; }
		}

		public override string firstName
		{
			get { return J_firstName; }
			set { this.J_firstName = value; }
		}

		public override string address
		{
			get { return J_address; }
			set { this.J_address = value; }
		}

		public override J2ee.Java.Util.Collection lines
		{
			get { return J_lines; }
		}

		public override void Setlines(J2ee.Java.Util.Collection arg0){J_lines=arg0;}

        public override string _ToString()
        {
            return "Order : " + J_orderNumber;
        }
        public override string ToString()
        {
            return _ToString();
        }
		public OrderValueImpl()
		{
		}

		public OrderValueImpl(int orderNumber, string lastName, string firstName, string address, J2ee.Java.Util.Collection lines)
		{
			this.orderNumber = orderNumber;
			this.lastName = lastName;
			this.firstName = firstName;
			this.address = address;
			Setlines(lines);
		}
	}

}
