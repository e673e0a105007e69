// Stand-in for the Mergesort example's EJB container: a stateless sort bean that merge-sorts the
// vector it is sent with the comparator it is sent.
namespace Container.Mergesort
{
	using System.Collections.Generic;
	using System.Linq;
	using Com.Elrevia.Examples.Ejb.Mergesort;
	using J2ee.Java.Util;
	using Org.Omg.CORBA;

	public static class SortDeployment
	{
		public static void Deploy(Deployment d)
		{
			Org.Omg.CORBA_2_3.ORB orb = (Org.Omg.CORBA_2_3.ORB)d.Orb;
			orb.Register_Value_Factory(NumberComparatorHelper.Id(), new NumberComparatorDefaultFactory());
			orb.Register_Value_Factory(StringComparatorHelper.Id(), new StringComparatorDefaultFactory());
			SortHomeBean home = new SortHomeBean(d);
			d.Bind("mergesort/remote/sort", home.Reference = new SortHomePOATie(home, d.Poa)._This(d.Orb));
		}
	}

	public sealed class SortHomeBean : Home, SortHomeOperations
	{
		public SortHomeBean(Deployment d) : base(d) { }

		public Sort Create()
		{
			return new SortBean(this).Tie._This(Deployment.Orb);
		}
	}

	/// <summary>Stateless: sorts into a new vector holding the same elements.</summary>
	public sealed class SortBean : Bean, SortOperations
	{
		internal readonly SortPOATie Tie;

		public SortBean(SortHomeBean home) : base(home)
		{
			Tie = Serve(new SortPOATie(this, home.Deployment.Poa));
		}

		public Vector Sort(Vector arg0, SerializableComparator arg1)
		{
			return ToVector(Sorted(Elements(arg0), arg1));
		}

		public Vector Merge(Vector arg0, Vector arg1, SerializableComparator arg2)
		{
			return ToVector(Merged(Elements(arg0), Elements(arg1), arg2));
		}

		private static List<Any> Sorted(List<Any> elements, Comparator c)
		{
			if (elements.Count < 2)
				return elements;
			int half = elements.Count / 2;
			return Merged(Sorted(elements.GetRange(0, half), c), Sorted(elements.GetRange(half, elements.Count - half), c), c);
		}

		/// <summary>Takes the left element on ties, so equal elements keep their order.</summary>
		private static List<Any> Merged(List<Any> left, List<Any> right, Comparator c)
		{
			List<Any> merged = new List<Any>(left.Count + right.Count);
			int l = 0, r = 0;
			while (l < left.Count && r < right.Count)
				merged.Add(c.Compare(left[l], right[r]) <= 0 ? left[l++] : right[r++]);
			merged.AddRange(left.Skip(l));
			merged.AddRange(right.Skip(r));
			return merged;
		}

		private static List<Any> Elements(Vector v)
		{
			return Enumerable.Range(0, v.Size()).Select(v.ElementAt).ToList();
		}

		private static Vector ToVector(List<Any> elements)
		{
			Vector v = new Vector();
			elements.ForEach(v.AddElement);
			return v;
		}
	}
}
