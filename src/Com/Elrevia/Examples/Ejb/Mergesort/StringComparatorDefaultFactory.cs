/*
 * Registered for the StringComparator ID: Read_Value builds an empty StringComparatorImpl and lets
 * the stream fill it in.
 */
using System;
using Org.Omg.CORBA.Portable;




namespace Com.Elrevia.Examples.Ejb.Mergesort
{
	public sealed class StringComparatorDefaultFactory : StringComparatorValueFactory , ValueFactory
	{
		public System.Object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
		{
			StringComparator result = Create();
			return _is.Read_Value(result);
		}
		
		public StringComparator Create()
		{
			return new StringComparatorImpl ();
		}
	}
}
