/*
 * Runs the instructor and custom CMP clients against the container and compares their whole
 * output. It then drives the instructor home directly: it creates two instructors in different
 * states, queries with an address that names only a state, and removes both in a finally block.
 */
namespace BackEnd.Tests
{
	using System.Collections.Generic;
	using J2ee.Common;
	using J2ee.Java.Util;
	using Xunit;

	[Collection("Container")]
	public sealed class InstructorTests
	{
		private readonly ContainerFixture _container;

		public InstructorTests(ContainerFixture container)
		{
			_container = container;
		}

		[Fact]
		public void InstructorClientFindsByKeyAddressAndStateThenFiresEverybody()
		{
			Assert.Equal("findByPrimaryKey         : Dr. Frankenstein\nfindByInstructor         : Peter Pan\n"
				+ "findByAddress(state=MA)  : Paul Revere\nfindByAddress(state=MA)  : Matilda Witch\nfindByAddress(zip=94019) : Peter Pan\n"
				+ "findInStates(NewEngland) : Paul Revere\nfindInStates(NewEngland) : Matilda Witch\n"
				+ "findByAddress(any)       : Peter Pan\nfindByAddress(any)       : Paul Revere\nfindByAddress(any)       : Matilda Witch\n",
				_container.Run("InstructorClient"));
		}

		[Fact]
		public void CustomCmpClientSetsTheBalanceThenRemovesEveryAccount()
		{
			Assert.Equal("My balance is: 100\nMy balance is: 50\n", _container.Run("J2ee.CustomCmp_Client"));
		}

		[Fact]
		public void FindByAddressWithAStateMatchesOnlyTheInstructorsInThatState()
		{
			// The Address value factory is registered on this ORB so that Address values passed to
			// and from the home can be built on this side.
			Org.Omg.CORBA.ORB orb = _container.ClientOrb();
			((Org.Omg.CORBA_2_3.ORB)orb).Register_Value_Factory(AddressHelper.Id(), new AddressDefaultFactory());
			InstructorHome home = InstructorHomeHelper.Narrow(_container.Resolve(orb, "instructors"));
			Instructor[] staff = {
				home.Create(101, "Ethan Allen", "111-11-1111", AddressHelper.Create(orb, "1 Green St", null, "Burlington", "VT", 5401), "History", 1f),
				home.Create(102, "Ann Lee", "222-22-2222", AddressHelper.Create(orb, "2 Shaker Rd", null, "Albany", "NY", 12201), "Music", 1f) };
			try {
				List<string> names = new List<string>();
				// The query address sets only the state and leaves every other field null or 0, so
				// it matches Ethan Allen in VT but not Ann Lee in NY. Each element of the result
				// must be converted and narrowed before its name can be read.
				for (Iterator i = home.FindByAddress(AddressHelper.Create(orb, null, null, null, "VT", 0)).Iterator(); i.HasNext(); )
					names.Add(InstructorHelper.Narrow((Org.Omg.CORBA.Object)J2eeUtil.ConvToObject(i.Next())).name);
				Assert.Equal(new[] { "Ethan Allen" }, names);
			} finally {
				// Removing both in finally keeps them from outlasting a failed check and showing
				// up in the any-address listing that the client test expects.
				foreach (Instructor instructor in staff)
					instructor.Remove();
			}
		}
	}
}
