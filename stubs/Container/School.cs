// Stand-in for the school example's EJB container: dormitories, students, courses and the
// enrollments between them kept in memory, under one lock for the whole school.
namespace Container.Campus
{
	using System.Collections.Generic;
	using System.Linq;
	using J2ee.Java.Util;
	using J2ee.Javax.Ejb;
	using OrbRuntime;

	public static class SchoolExample
	{
		public static void Deploy(Deployment d)
		{
			Campus campus = new Campus(d);
			DormitoryHomeBean dormitories = new DormitoryHomeBean(campus);
			d.Bind("school/dormitory", dormitories.Reference = new DormitoryHomePOATie(dormitories, d.Poa)._This(d.Orb));
			StudentHomeBean students = new StudentHomeBean(campus);
			d.Bind("school/student", students.Reference = new StudentHomePOATie(students, d.Poa)._This(d.Orb));
			CourseHomeBean courses = new CourseHomeBean(campus);
			d.Bind("school/course", courses.Reference = new CourseHomePOATie(courses, d.Poa)._This(d.Orb));
			d.Bind("school/enrollment", campus.Enrollment.Reference = new EnrollmentHomePOATie(campus.Enrollment, d.Poa)._This(d.Orb));
		}
	}

	/// <summary>The school's tables, in creation order; every home and bean locks the campus.</summary>
	public sealed class Campus
	{
		public readonly Deployment Deployment;
		public readonly EnrollmentHomeBean Enrollment;
		public readonly List<DormitoryBean> Dormitories = new List<DormitoryBean>();
		public readonly List<StudentBean> Students = new List<StudentBean>();
		public readonly List<CourseBean> Courses = new List<CourseBean>();
		public readonly List<EnrollmentBean> Enrollments = new List<EnrollmentBean>();

		public Campus(Deployment deployment)
		{
			Deployment = deployment;
			Enrollment = new EnrollmentHomeBean(this);
		}

		/// <summary>The bean behind a reference this container serves (null for nil), found through the POA, never called back.</summary>
		public T Local<T>(Org.Omg.CORBA.Object reference) where T : class
		{
			return reference == null ? null : Deployment.Poa.Reference_To_Servant(reference) switch {
				DormitoryPOATie t => (object)t._delegate, StudentPOATie t => t._delegate, CoursePOATie t => t._delegate, _ => null } as T;
		}

		public static Collection List(IEnumerable<Bean> beans)
		{
			return new ElementList(beans.Select(b => b.Reference).ToList());
		}

		public static T Find<T>(IEnumerable<T> table, System.Func<T, bool> match, string what)
		{
			foreach (T row in table)
				if (match(row))
					return row;
			// A missing row throws a plain FinderException here, whereas an EJB container's
			// findByPrimaryKey throws the ObjectNotFoundException subclass.
			throw new FinderEx(new FinderException("No " + what));
		}

		/// <summary>Adds the bean that create makes, unless a row with the same key exists (CreateEx).</summary>
		public static T Add<T>(List<T> table, System.Func<T, bool> sameKey, string what, System.Func<T> create)
		{
			// An existing key throws a plain CreateException here, whereas an EJB container's
			// create throws the DuplicateKeyException subclass.
			if (table.Any(sameKey))
				throw new CreateEx(new CreateException(what + " exists"));
			T bean = create();
			table.Add(bean);
			return bean;
		}

		public EnrollmentBean Enroll(StudentBean student, CourseBean course)
		{
			if (student == null || course == null)
				throw new Org.Omg.CORBA.BAD_PARAM("An enrollment needs a student and a course");
			return Add(Enrollments, e => e.Student == student && e.Course == course, "The enrollment of " + student.Name + " in " + course.Name,
				() => new EnrollmentBean(Enrollment, student, course));
		}

		/// <summary>Removes the matching enrollments, deactivating them.</summary>
		public void Unenroll(System.Func<EnrollmentBean, bool> match)
		{
			foreach (EnrollmentBean enrollment in Enrollments.Where(match).ToList())
				enrollment.Remove();
		}
	}

	/// <summary>A school home: the campus it keeps its beans in.</summary>
	public abstract class SchoolHome : Home
	{
		public readonly Campus Campus;

		protected SchoolHome(Campus campus) : base(campus.Deployment)
		{
			Campus = campus;
		}
	}

	/// <summary>A school bean: Removed deletes its row under the campus lock.</summary>
	public abstract class SchoolBean : Bean
	{
		protected readonly Campus Campus;

		protected SchoolBean(SchoolHome home) : base(home)
		{
			Campus = home.Campus;
		}

		protected abstract void Delete();

		protected override void Removed()
		{
			lock (Campus)
				Delete();
		}
	}

	public sealed class DormitoryHomeBean : SchoolHome, DormitoryHomeOperations
	{
		public DormitoryHomeBean(Campus campus) : base(campus) { }

		public Dormitory Create(string name)
		{
			lock (Campus)
				return DormitoryHelper.Narrow(Campus.Add(Campus.Dormitories, x => x.Name == name, "The dormitory " + name, () => new DormitoryBean(this, name)).Reference);
		}

		public Dormitory FindByPrimaryKey(string name)
		{
			lock (Campus)
				return DormitoryHelper.Narrow(Campus.Find(Campus.Dormitories, x => x.Name == name, "dormitory " + name).Reference);
		}

		public Collection FindAll()
		{
			lock (Campus)
				return Campus.List(Campus.Dormitories);
		}
	}

	public sealed class DormitoryBean : SchoolBean, DormitoryOperations
	{
		public readonly string Name;

		public DormitoryBean(SchoolHome home, string name) : base(home)
		{
			Name = name;
			Serve(new DormitoryPOATie(this, home.Deployment.Poa));
		}

		public string name { get { return Name; } }

		public Collection students
		{
			get { lock (Campus) return Campus.List(Campus.Students.Where(s => s.Dormitory == this)); }
		}

		/// <summary>Students still living here stay, without a dormitory.</summary>
		protected override void Delete()
		{
			DeleteRow(Campus.Dormitories, this, Campus);
			foreach (StudentBean student in Campus.Students.Where(s => s.Dormitory == this))
			{
				student.Dormitory = null;
				OnRollback(() => { lock (Campus) student.Dormitory = this; });
			}
		}
	}

	public sealed class StudentHomeBean : SchoolHome, StudentHomeOperations
	{
		public StudentHomeBean(Campus campus) : base(campus) { }

		public Student Create(string name, Dormitory dormitory)
		{
			lock (Campus)
				return StudentHelper.Narrow(Campus.Add(Campus.Students, x => x.Name == name, "The student " + name,
					() => new StudentBean(this, name, Campus.Local<DormitoryBean>(dormitory))).Reference);
		}

		public Student FindByPrimaryKey(string name)
		{
			lock (Campus)
				return StudentHelper.Narrow(Campus.Find(Campus.Students, x => x.Name == name, "student " + name).Reference);
		}

		public Collection FindAll()
		{
			lock (Campus)
				return Campus.List(Campus.Students);
		}

		public Collection FindByDormitory(Dormitory dormitory)
		{
			lock (Campus)
				return Campus.List(Campus.Students.Where(s => s.Dormitory == Campus.Local<DormitoryBean>(dormitory)));
		}

		public Collection FindByCourse(Course course)
		{
			lock (Campus)
				return Campus.List(Campus.Enrollments.Where(e => e.Course == Campus.Local<CourseBean>(course)).Select(e => e.Student));
		}
	}

	public sealed class StudentBean : SchoolBean, StudentOperations
	{
		public readonly string Name;
		public DormitoryBean Dormitory;

		public StudentBean(SchoolHome home, string name, DormitoryBean dormitory) : base(home)
		{
			Name = name;
			Dormitory = dormitory;
			Serve(new StudentPOATie(this, home.Deployment.Poa));
		}

		public string name { get { return Name; } }

		public Collection courses
		{
			get { lock (Campus) return Campus.List(Campus.Enrollments.Where(e => e.Student == this).Select(e => e.Course)); }
		}

		public void AddCourse(Course course)
		{
			lock (Campus)
				Campus.Enroll(this, Campus.Local<CourseBean>(course));
		}

		public void RemoveCourse(Course course)
		{
			lock (Campus)
				Campus.Unenroll(e => e.Student == this && e.Course == Campus.Local<CourseBean>(course));
		}

		protected override void Delete()
		{
			DeleteRow(Campus.Students, this, Campus);
			Campus.Unenroll(e => e.Student == this);
		}
	}

	public sealed class CourseHomeBean : SchoolHome, CourseHomeOperations
	{
		public CourseHomeBean(Campus campus) : base(campus) { }

		/// <summary>A course is keyed by department and number; its name is the title.</summary>
		public Course Create(string department, int number, string name)
		{
			lock (Campus)
				return CourseHelper.Narrow(Campus.Add(Campus.Courses, x => x.Number == number && x.Department == department,
					"The course " + department + " " + number, () => new CourseBean(this, department, number, name)).Reference);
		}

		public Course FindByPrimaryKey(CoursePK key)
		{
			lock (Campus)
				return CourseHelper.Narrow(Campus.Find(Campus.Courses, x => key != null && x.Number == key.number && x.Department == key.department,
					"course " + key?.department + " " + key?.number).Reference);
		}

		public Collection FindAll()
		{
			lock (Campus)
				return Campus.List(Campus.Courses);
		}

		public Collection FindByStudent(Student student)
		{
			lock (Campus)
				return Campus.List(Campus.Enrollments.Where(e => e.Student == Campus.Local<StudentBean>(student)).Select(e => e.Course));
		}
	}

	public sealed class CourseBean : SchoolBean, CourseOperations
	{
		public readonly string Department;
		public readonly int Number;
		public readonly string Name;

		public CourseBean(SchoolHome home, string department, int number, string name) : base(home)
		{
			Department = department;
			Number = number;
			Name = name;
			Serve(new CoursePOATie(this, home.Deployment.Poa));
		}

		public string name { get { return Name; } }

		public Collection students
		{
			get { lock (Campus) return Campus.List(Campus.Enrollments.Where(e => e.Course == this).Select(e => e.Student)); }
		}

		protected override void Delete()
		{
			DeleteRow(Campus.Courses, this, Campus);
			Campus.Unenroll(e => e.Course == this);
		}
	}

	public sealed class EnrollmentHomeBean : SchoolHome, EnrollmentHomeOperations
	{
		public EnrollmentHomeBean(Campus campus) : base(campus) { }

		public Enrollment Create(Student student, Course course)
		{
			lock (Campus)
				return EnrollmentHelper.Narrow(Campus.Enroll(Campus.Local<StudentBean>(student), Campus.Local<CourseBean>(course)).Reference);
		}

		public Enrollment FindByPrimaryKey(EnrollmentPK key)
		{
			lock (Campus)
			{
				CourseBean course = Campus.Local<CourseBean>(key?.course);
				StudentBean student = Campus.Local<StudentBean>(key?.student);
				return EnrollmentHelper.Narrow(Campus.Find(Campus.Enrollments, e => e.Student == student && e.Course == course && course != null,
					"enrollment of " + student?.Name + " in " + course?.Name).Reference);
			}
		}
	}

	/// <summary>A student taking a course: made by addCourse, removed by removeCourse.</summary>
	public sealed class EnrollmentBean : SchoolBean, EnrollmentOperations
	{
		public readonly StudentBean Student;
		public readonly CourseBean Course;

		public EnrollmentBean(SchoolHome home, StudentBean student, CourseBean course) : base(home)
		{
			Student = student;
			Course = course;
			Serve(new EnrollmentPOATie(this, home.Deployment.Poa));
		}

		protected override void Delete()
		{
			DeleteRow(Campus.Enrollments, this, Campus);
		}
	}
}
