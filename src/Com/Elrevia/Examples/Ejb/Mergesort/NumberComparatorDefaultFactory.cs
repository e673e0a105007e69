/*
 * Supplies NumberComparator values to the ORB: Read_Value makes an empty NumberComparatorImpl
 * through Create and lets the input stream fill it in.
 */
using System;
using Org.Omg.CORBA.Portable;




namespace Com.Elrevia.Examples.Ejb.Mergesort
{
	public sealed class NumberComparatorDefaultFactory : NumberComparatorValueFactory , ValueFactory
	{
		public System.Object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
		{
			NumberComparator result = Create();
			return _is.Read_Value(result);
		}
		
		public NumberComparator Create()
		{
			return new NumberComparatorImpl ();
		}
	}
}
