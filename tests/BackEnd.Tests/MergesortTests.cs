/*
 * Checks the sort client's printed vectors, then writes a string comparator to an ORB output
 * buffer under the abstract comparator type and reads it back. The read should produce the
 * concrete implementation, which still orders strings.
 */
namespace BackEnd.Tests
{
	using Com.Elrevia.Examples.Ejb.Mergesort;
	using Xunit;

	[Collection("Container")]
	public sealed class MergesortTests
	{
		private readonly ContainerFixture _container;

		public MergesortTests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void SortClientGetsEveryVectorSortedByItsComparator()
		{
			// The mixed vector's values differ between runs, so only its shape is matched:
			// integers and doubles printed with .0. Its sorted output allows either form in each
			// of its six places.
			const string mixed = @"\[\d+, \d+\.0, \d+\.0, \d+, \d+, \d+\]";
			Assert.Matches("^in:  \\[1\\]\nout: \\[1\\]\nin:  \\[1, 2\\]\nout: \\[1, 2\\]\n"
				+ "in:  \\[1, 2, 7, 3, 8, 10, 4, 9, 5, 6\\]\nout: \\[1, 2, 3, 4, 5, 6, 7, 8, 9, 10\\]\nseed = 781\n"
				+ "in:  \\[74, 97, 67, 25, 81, 7, 83, 25\\]\nout: \\[7, 25, 25, 67, 74, 81, 83, 97\\]\n"
				+ "in:  " + mixed + "\nout: " + @"\[(\d+(\.0)?, ){5}\d+(\.0)?\]" + "\n"
				+ "in:  \\[this, is, a, test\\]\nout: \\[a, is, test, this\\]\n$",
				_container.Run("Com.Elrevia.Examples.Ejb.Mergesort.SortClient"));
		}

		[Fact]
		public void AComparatorWrittenUnderItsAbstractIdArrivesAsItsConcreteClass()
		{
			ORBs.OrbImpl orb = (ORBs.OrbImpl)_container.ClientOrb();
			// With this factory registered, reading a stream that names the string comparator type
			// can build a StringComparatorImpl.
			orb.Register_Value_Factory(StringComparatorHelper.Id(), new StringComparatorDefaultFactory());
			OrbRuntime.BufferOutputStream os = new OrbRuntime.BufferOutputStream(orb);
			SerializableComparatorHelper.Write(os, StringComparatorHelper.Create(orb));
			// The input buffer reads the bytes just written, starting at offset 0, so the round
			// trip needs no remote call.
			SerializableComparator read = SerializableComparatorHelper.Read(new OrbRuntime.BufferInputStream(orb, os.ToArray(), 0));
			Assert.IsType<StringComparatorImpl>(read);
			Assert.True(read.Compare(J2ee.Common.J2eeUtil.ConvToAny("a"), J2ee.Common.J2eeUtil.ConvToAny("b")) < 0);
		}
	}
}
