/*
 * Streamable value type for a line item key whose only marshalled state is the int line. _Read and
 * _Write use the same single CORBA long, so they stay symmetric, while equality, hashing and text
 * form are left to subclasses.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order
{
	public abstract class LineItemPK : Org.Omg.CORBA.Portable.StreamableValue
	{
      public int line;

      abstract public bool _Equals(Org.Omg.CORBA.Any arg0);
      abstract public int HashCode();
      abstract public string _ToString();

      public virtual string[] _Truncatable_Ids()
		{
			return _ids_list;
		}

      public virtual void _Read(Org.Omg.CORBA.Portable.InputStream _is)
		{
			// Must read fields in the same order that _Write writes them.
			line = _is.Read_Long();
		}

      public virtual void _Write(Org.Omg.CORBA.Portable.OutputStream os)
		{
			os.Write_Long(line);
		}

      public virtual Org.Omg.CORBA.TypeCode _Type()
		{
			return LineItemPKHelper.Type();
		}

      private static string[] _ids_list = new string[]{"RMI:com.elrevia.examples.ejb.order.LineItemPK:4A23C4B55C70B3BF:DD16D6256BCB8C35"};
   }
}
