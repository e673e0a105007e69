/*
 * Checks the Cmpdata example: the client's report over every attribute type, and that finding an
 * absent key throws FinderEx.
 */
namespace BackEnd.Tests
{
	using System.Linq;
	using Com.Elrevia.Examples.Ejb.Cmpdata;
	using Xunit;

	[Collection("Container")]
	public sealed class CmpdataTests
	{
		private readonly ContainerFixture _container;

		public CmpdataTests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void ClientRoundTripsEveryAttributeType()
		{
			string[] types = { "boolean", "byte", "char", "double", "float", "int", "long", "short", "String", "byte[]", "Date", "Vector", "Data" };
			// The first eight types (i < 8) get one "After setting" line, while String and the
			// four after it get two; for example, boolean yields a Before line and one After line,
			// and Vector yields a Before line and two.
			string expected = string.Concat(types.Select((type, i) => " Before setting type " + type + "\tsuccess\n"
				+ string.Concat(Enumerable.Repeat(" After setting type  " + type + "\tsuccess\n", i < 8 ? 1 : 2))));
			Assert.Equal(expected, _container.Run("Com.Elrevia.Examples.Ejb.Cmpdata.Client"));
		}

		[Fact]
		public void FindingAnAbsentKeyGivesFinderEx()
		{
			Org.Omg.CORBA.ORB orb = _container.ClientOrb();
			((Org.Omg.CORBA_2_3.ORB)orb).Register_Value_Factory(dataPKHelper.Id(), new dataPKDefaultFactory());
			DataHome home = DataHomeHelper.Narrow(_container.Resolve(orb, "data/remote/data"));
			// Key 404 is expected to be absent, so the find throws FinderEx.
			Assert.Throws<J2ee.Javax.Ejb.FinderEx>(() => home.FindByPrimaryKey(dataPKHelper.Create(orb, 404)));
		}
	}
}
