/*
 * Runs the school client twice on the same container and expects the identical transcript both
 * times, so any data left over from the first run would show up in the second. A second test
 * creates a dormitory with one student and reads the student back out of the dormitory's
 * collection. It then checks that the student narrows to Nameable. Both beans are removed in a
 * finally block.
 */
namespace BackEnd.Tests
{
	using J2ee.Common;
	using Xunit;

	[Collection("Container")]
	public sealed class SchoolTests
	{
		private readonly ContainerFixture _container;

		public SchoolTests(ContainerFixture container)
		{
			_container = container;
		}

		/// <summary>Every listing, the cancellation of Phys-Ed rolled back, then everything removed, so a second run prints the same.</summary>
		[Fact]
		public void SchoolClientRollsBackTheCancellationAndRemovesEverything()
		{
			// The verbatim string holds each tab as the two characters backslash and t, and the
			// Replace at its end turns them into real tab characters. The text starts with a
			// newline because the literal's first line is empty.
			string transcript = @"
Create some dormitories

Create some students
Dormitory: Roble \t\tStudents:  [Charlie]

Dormitory: Sterne \t\tStudents:  [Brian]

Dormitory: Toyon \t\tStudents:  [Alfred]

Student:   Alfred \t\tCourses:  
Student:   Brian \t\tCourses:  
Student:   Charlie \t\tCourses:  
There are no Courses

Create some courses
Dormitory: Roble \t\tStudents:  [Charlie]

Dormitory: Sterne \t\tStudents:  [Brian]

Dormitory: Toyon \t\tStudents:  [Alfred]

Student:   Alfred \t\tCourses:  
Student:   Brian \t\tCourses:  
Student:   Charlie \t\tCourses:  
Course:    Xylophone Playing \tStudents: 
Course:    Yoyo Technique \tStudents: 
Course:    Zebra Hunting \tStudents: 

Enroll each student into two courses
Dormitory: Roble \t\tStudents:  [Charlie]

Dormitory: Sterne \t\tStudents:  [Brian]

Dormitory: Toyon \t\tStudents:  [Alfred]

Student:   Alfred \t\tCourses:   [Xylophone Playing]
 [Yoyo Technique]

Student:   Brian \t\tCourses:   [Xylophone Playing]
 [Zebra Hunting]

Student:   Charlie \t\tCourses:   [Yoyo Technique]
 [Zebra Hunting]

Course:    Xylophone Playing \tStudents:  [Alfred]
 [Brian]

Course:    Yoyo Technique \tStudents:  [Alfred]
 [Charlie]

Course:    Zebra Hunting \tStudents:  [Brian]
 [Charlie]


Cancel the course: Zebra Hunting
Dormitory: Roble \t\tStudents:  [Charlie]

Dormitory: Sterne \t\tStudents:  [Brian]

Dormitory: Toyon \t\tStudents:  [Alfred]

Student:   Alfred \t\tCourses:   [Xylophone Playing]
 [Yoyo Technique]

Student:   Brian \t\tCourses:   [Xylophone Playing]

Student:   Charlie \t\tCourses:   [Yoyo Technique]

Course:    Xylophone Playing \tStudents:  [Alfred]
 [Brian]

Course:    Yoyo Technique \tStudents:  [Alfred]
 [Charlie]


The following student is dropping out: Charlie
Dormitory: Roble \t\tStudents: 
Dormitory: Sterne \t\tStudents:  [Brian]

Dormitory: Toyon \t\tStudents:  [Alfred]

Student:   Alfred \t\tCourses:   [Xylophone Playing]
 [Yoyo Technique]

Student:   Brian \t\tCourses:   [Xylophone Playing]

Course:    Xylophone Playing \tStudents:  [Alfred]
 [Brian]

Course:    Yoyo Technique \tStudents:  [Alfred]


Cancel the course: Yoyo Technique
Dormitory: Roble \t\tStudents: 
Dormitory: Sterne \t\tStudents:  [Brian]

Dormitory: Toyon \t\tStudents:  [Alfred]

Student:   Alfred \t\tCourses:   [Xylophone Playing]

Student:   Brian \t\tCourses:   [Xylophone Playing]

Course:    Xylophone Playing \tStudents:  [Alfred]
 [Brian]

Now roll back the transaction...

We should still have the course: Yoyo Technique
Dormitory: Roble \t\tStudents: 
Dormitory: Sterne \t\tStudents:  [Brian]

Dormitory: Toyon \t\tStudents:  [Alfred]

Student:   Alfred \t\tCourses:   [Xylophone Playing]
 [Yoyo Technique]

Student:   Brian \t\tCourses:   [Xylophone Playing]

Course:    Xylophone Playing \tStudents:  [Alfred]
 [Brian]

Course:    Yoyo Technique \tStudents:  [Alfred]


Finally, remove everything...
There are no Dormitories
There are no Students
There are no Courses
".Replace(@"\t", "\t");
			Assert.Equal(transcript, _container.Run("SchoolClient"));
			// The second run must match too, which shows the first run's final removal left no
			// dormitories, students or courses behind.
			Assert.Equal(transcript, _container.Run("SchoolClient"));
		}

		[Fact]
		public void AStudentInACollectionNarrowsToNameableThroughARemoteIsA()
		{
			Org.Omg.CORBA.ORB orb = _container.ClientOrb();
			DormitoryHome dormitories = DormitoryHomeHelper.Narrow(_container.Resolve(orb, "school/dormitory"));
			Dormitory lagunita = dormitories.Create("Lagunita");
			Student dana = StudentHomeHelper.Narrow(_container.Resolve(orb, "school/student")).Create("Dana", lagunita);
			try {
				// The collection hands back its element as a generic value; ConvToObject and the
				// cast recover the CORBA object reference for the one student.
				Org.Omg.CORBA.Object element = (Org.Omg.CORBA.Object)J2eeUtil.ConvToObject(lagunita.students.Iterator().Next());
				// The stub's _Ids lists only the Student repository id, not Nameable's. The
				// Nameable narrow below therefore has to ask the remote object whether it supports
				// that interface.
				Assert.Equal(new[] { StudentHelper.Id() }, ((Org.Omg.CORBA.Portable.ObjectImpl)element)._Ids());
				Assert.Equal("Dana", NameableHelper.Narrow(element).name);
			} finally {
				// Both beans are removed in finally so neither outlasts a failed check and shows
				// up in the school client's listings.
				dana.Remove();
				lagunita.Remove();
			}
		}
	}
}
