/*
 * Orders strings carried in Any wrappers with String.CompareTo; because it holds no state, it
 * counts every StringComparator as equal to any other.
 */
using System;


namespace Com.Elrevia.Examples.Ejb.Mergesort
{
	public sealed class StringComparatorImpl : StringComparator
	{
		public  StringComparatorImpl()
		{
		}

		public override bool _Equals(Org.Omg.CORBA.Any arg0)
		{
			System.Object obj = arg0.Extract_Value();
			if (obj is StringComparator)
				return true;
			return false;
		}

		public override bool Equals(object obj)
		{
			if (obj is Org.Omg.CORBA.Any)
				return _Equals((Org.Omg.CORBA.Any) obj);
			else
				if (obj != null)
					return _Equals(J2ee.Common.J2eeUtil.ConvToAny(obj));
				else
					return false;
		}

		public override int Compare(Org.Omg.CORBA.Any lhs, Org.Omg.CORBA.Any rhs)
		{
			
			System.Object o1 = lhs.Extract_Value();
			System.Object o2 = rhs.Extract_Value();
			// Both values must be strings or the cast throws. CompareTo is culture-sensitive, and
			// "a" against "is" gives a negative result.
			return ((string) o1).CompareTo((System.String) o2);
		}
	}
}
