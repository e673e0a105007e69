/*
 * Abstract line-item value type for CORBA streaming. The four values live in protected J_ fields,
 * the properties are left to LineItemValueImpl, and _Read and _Write move the fields to and from
 * the stream in one fixed order.
 */
namespace Com.Elrevia.Examples.Ejb.Order
{
	using System;
	using J2ee.Java.Util;
	public abstract class LineItemValue : Org.Omg.CORBA.Portable.StreamableValue
	{
		protected int J_line;

		public abstract int line
		{
			get;
			set;
		}

		protected string J_item;

		public abstract string item
		{
			get;
			set;
		}

		protected short J_quantity;

		public abstract short quantity
		{
			get;
			set;
		}

		protected int J_orderNumber;

		public abstract int orderNumber
		{
			get;
			set;
		}
		public abstract string _ToString();
		/// <summary>
		/// Returns the single repository id, the same string LineItemValueHelper.Id gives.
		/// </summary>
		public virtual string[] _Truncatable_Ids() 
		{
			return _ids_list;
		}
		private static string[] _ids_list =
		{
			"RMI:com.elrevia.examples.ejb.order.LineItemValue:F3DD94ABE926AA28:C31646280A969D3C"
		};
		/// <summary>
		/// Reads in the order that _Write writes and that LineItemValueHelper.Type lists its
		/// members: line, orderNumber, quantity, then item as a boxed wide string. Changing one of
		/// the three means changing all of them.
		/// </summary>
		public virtual void _Read(Org.Omg.CORBA.Portable.InputStream _is)
		{
			J_line = _is.Read_Long();
			J_orderNumber = _is.Read_Long();
			J_quantity = _is.Read_Short();
			J_item = Org.Omg.CORBA.WStringValueHelper.Read(_is);
		}

		public virtual void _Write(Org.Omg.CORBA.Portable.OutputStream os)
		{
			os.Write_Long(J_line);
			os.Write_Long(J_orderNumber);
			os.Write_Short(J_quantity);
			Org.Omg.CORBA.WStringValueHelper.Write(os, J_item);
		}

		public virtual Org.Omg.CORBA.TypeCode _Type()
		{
			return LineItemValueHelper.Type();
		}
	}

}
