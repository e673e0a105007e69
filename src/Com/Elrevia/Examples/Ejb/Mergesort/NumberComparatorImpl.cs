/*
 * Compares numeric values carried in CORBA Any wrappers by subtracting their IntValue results.
 * Because it holds no state, it treats every NumberComparator as equal to any other.
 */
using System;


namespace Com.Elrevia.Examples.Ejb.Mergesort
{
	public sealed class NumberComparatorImpl : NumberComparator
	{
		public  NumberComparatorImpl()
		{
		}

		public override bool _Equals(Org.Omg.CORBA.Any arg0)
		{
			System.Object obj = arg0.Extract_Value();
			if (obj is NumberComparator)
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
			// The sign of the result gives the order: 2 against 7 gives -5, so 2 sorts before 7.
			return ((J2ee.Java.Lang.Number) o1).IntValue() - ((J2ee.Java.Lang.Number) o2).IntValue();
		}
	}
}
