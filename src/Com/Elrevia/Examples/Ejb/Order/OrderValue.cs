/*
 * Abstract order value type for CORBA streaming. The number, names, address and line collection
 * are kept in protected J_ fields, the properties are implemented by OrderValueImpl, and _Read and
 * _Write move the fields in one fixed order. The lines collection has only a getter and is
 * replaced through Setlines.
 */
namespace Com.Elrevia.Examples.Ejb.Order
{
	using System;
	using J2ee.Java.Util;
	public abstract class OrderValue : Org.Omg.CORBA.Portable.StreamableValue
	{
		protected int J_orderNumber;

		public abstract int orderNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Which field backs which property is decided by OrderValueImpl, not by where the field is
		/// declared here: J_address backs address and J_lastName backs lastName.
		/// </summary>
		protected string J_address;

		public abstract string lastName
		{
			get;
			set;
		}

		protected string J_firstName;

		public abstract string firstName
		{
			get;
			set;
		}

		protected string J_lastName;

		public abstract string address
		{
			get;
			set;
		}

		protected J2ee.Java.Util.Collection J_lines;

		public abstract J2ee.Java.Util.Collection lines
		{
			get;
		}
		public abstract void Setlines(J2ee.Java.Util.Collection arg0);

		public abstract string _ToString();
		public virtual string[] _Truncatable_Ids() 
		{
			return _ids_list;
		}
		private static string[] _ids_list =
		{
			"RMI:com.elrevia.examples.ejb.order.OrderValue:8AA131A88FB20EAE:E91B7BA549D69984"
		};
		/// <summary>
		/// The order on the wire is orderNumber, address, firstName, lastName, then lines, matching
		/// _Write and OrderValueHelper.Type; a change to one of them must be made to all three.
		/// </summary>
		public virtual void _Read(Org.Omg.CORBA.Portable.InputStream _is)
		{
			J_orderNumber = _is.Read_Long();
			J_address = Org.Omg.CORBA.WStringValueHelper.Read(_is);
			J_firstName = Org.Omg.CORBA.WStringValueHelper.Read(_is);
			J_lastName = Org.Omg.CORBA.WStringValueHelper.Read(_is);
			J_lines = J2ee.Java.Util.CollectionHelper.Read(_is);
		}

		public virtual void _Write(Org.Omg.CORBA.Portable.OutputStream os)
		{
			os.Write_Long(J_orderNumber);
			Org.Omg.CORBA.WStringValueHelper.Write(os, J_address);
			Org.Omg.CORBA.WStringValueHelper.Write(os, J_firstName);
			Org.Omg.CORBA.WStringValueHelper.Write(os, J_lastName);
			J2ee.Java.Util.CollectionHelper.Write(os, J_lines);
		}

		public virtual Org.Omg.CORBA.TypeCode _Type()
		{
			return OrderValueHelper.Type();
		}

	}

}
