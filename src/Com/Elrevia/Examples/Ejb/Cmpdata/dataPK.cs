/*
 * Abstract value type holding one integer key, theId. It marshals theId itself and reports the
 * value TypeCode built by dataPKHelper, while equality and hashing are left to subclasses.
 */
using System;
using Org.Omg.CORBA;

namespace Com.Elrevia.Examples.Ejb.Cmpdata
{

	public abstract class dataPK : Org.Omg.CORBA.Portable.StreamableValue
	{
		public int theId = (int)0;
		public abstract bool _Equals(Org.Omg.CORBA.Any arg0);
		public abstract int HashCode();

		//--------------------------------------------------------------------------
		// Truncatable
		//--------------------------------------------------------------------------
		public virtual string[] _Truncatable_Ids()
		{
			return _ids_list;
		}
		private static string[] _ids_list = { "RMI:com.elrevia.examples.ejb.cmpdata.dataPK:5C2D21E317DCBDAD:5816326A71E0E2F1" };

		//--------------------------------------------------------------------------
		// Streamable
		//--------------------------------------------------------------------------
		public virtual void _Read(Org.Omg.CORBA.Portable.InputStream _is)
		{
			// theId travels as a 32-bit CORBA long. _Read and _Write must keep the same field
			// order, matching the single member declared in dataPKHelper.Type.
			theId = _is.Read_Long();
		}

		public virtual void _Write(Org.Omg.CORBA.Portable.OutputStream os)
		{
			os.Write_Long(theId);
		}

		public virtual Org.Omg.CORBA.TypeCode _Type()
		{
			return dataPKHelper.Type();
		}

	} // class dataPK
}
