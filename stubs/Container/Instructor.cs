// Stand-in for the instructor example's EJB container: instructors kept in memory by id, with
// finders by address and by state.
namespace Container.Instructor
{
	using System.Linq;
	using J2ee.Java.Util;

	public static class InstructorExample
	{
		public static void Deploy(Deployment d)
		{
			((Org.Omg.CORBA_2_3.ORB)d.Orb).Register_Value_Factory(AddressHelper.Id(), new AddressDefaultFactory());
			InstructorHomeBean home = new InstructorHomeBean(d);
			d.Bind("instructors", home.Reference = new InstructorHomePOATie(home, d.Poa)._This(d.Orb));
		}
	}

	/// <summary>Instructors by id; finders answer in id order.</summary>
	public sealed class InstructorHomeBean : Table<int, InstructorBean>, InstructorHomeOperations
	{
		public InstructorHomeBean(Deployment d) : base(d) { }

		public global::Instructor Create(int id, string name, string ssNumber, Address address, string department, float salary)
		{
			return InstructorHelper.Narrow(Add(id, "The instructor " + id, () => new InstructorBean(this, id, name, ssNumber, address, department, salary)).Reference);
		}

		public global::Instructor FindByPrimaryKey(int id)
		{
			return InstructorHelper.Narrow(Find(i => i.id == id, "instructor " + id).Reference);
		}

		/// <summary>The instructor behind the reference, looked up by its key, not called back.</summary>
		public global::Instructor FindByInstructor(global::Instructor instructor)
		{
			return FindByPrimaryKey(((InstructorPOATie)Deployment.Poa.Reference_To_Servant(instructor))._delegate.id);
		}

		/// <summary>Each string the query gives must be equal; a zip of 0 matches any zip.</summary>
		public Collection FindByAddress(Address query)
		{
			return Where(a => Same(query.street1, a.street1) && Same(query.street2, a.street2) && Same(query.city, a.city)
				&& Same(query.state, a.state) && (query.zip == 0 || query.zip == a.zip));
		}

		public Collection FindInStates(string[] states)
		{
			return Where(a => states != null && states.Contains(a.state));
		}

		private static bool Same(string query, string value)
		{
			return query == null || query == value;
		}

		private Collection Where(System.Func<Address, bool> match)
		{
			return List(rows => rows.Where(i => i.address != null && match(i.address)).OrderBy(i => i.id));
		}
	}

	public sealed class InstructorBean : Row<int>, InstructorOperations
	{
		public InstructorBean(InstructorHomeBean home, int id, string name, string ssNumber, Address address, string department, float salary) : base(home, id)
		{
			this.id = id;
			this.name = name;
			SSNumber = ssNumber;
			this.address = address;
			this.department = department;
			this.salary = salary;
			Serve(new InstructorPOATie(this, home.Deployment.Poa));
		}

		public int id { get; }
		public string name { get; set; }
		public string SSNumber { get; }
		public Address address { get; set; }
		public string department { get; set; }
		public float salary { get; set; }
	}
}
