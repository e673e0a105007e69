/*
 * Drives a demonstration of school entity beans over CORBA. It starts an ORB with a transaction
 * initializer, looks up four home objects under a "school" naming context and clears leftover
 * dormitories. It then creates dormitories, students and courses, links them, and removes some,
 * printing the full state after each step. One course cancellation runs inside a transaction that
 * is rolled back. The static home fields are set once in Main and then read by PrintAll,
 * RemoveCourse and RemoveStudent, so those helpers can only run after the lookups succeed.
 */
using J2ee;
using J2ee.Common;
using J2ee.Java.Lang;
using J2ee.Java.Util;
using J2ee.Javax.Ejb;

public class SchoolClient
{
    static DormitoryHome dormitoryHome;
    static CourseHome courseHome;
    static StudentHome studentHome;
    static EnrollmentHome enrollmentHome;

    public static void Main(string[] args)
    {
        System.Collections.Hashtable UserProps = new System.Collections.Hashtable();
        // These properties are passed to ORB.Init together with the command-line args, so they
        // must be added before Init and apply before any reference is resolved.
        UserProps.Add("tomorb.ORBInitializerClass.TSClientInit", "Org.CorbaTech.TomORB.OTS.TransactionInitializer");
        UserProps.Add("J2ee.preloadJavaClasses", "true");
        Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(args, UserProps);
        try
        {
            Org.Omg.CosNaming.NamingContextExt initialContext =
                Org.Omg.CosNaming.NamingContextExtHelper.Narrow(
                    orb.Resolve_Initial_References("NameService"));
            // The root context is replaced by the "school" subcontext, so every later To_Name
            // lookup is relative to it. Each Narrow fails if the bound object has the wrong type.
            initialContext = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(
                initialContext.Resolve(
                    initialContext.To_Name("school")));
            courseHome = (CourseHome)
                CourseHomeHelper.Narrow(
                    initialContext.Resolve(
                        initialContext.To_Name("course")));
            dormitoryHome = (DormitoryHome)
                DormitoryHomeHelper.Narrow(
                    initialContext.Resolve(
                        initialContext.To_Name("dormitory")));
            studentHome = (StudentHome)
                StudentHomeHelper.Narrow(
                    initialContext.Resolve(
                        initialContext.To_Name("student")));
            enrollmentHome = (EnrollmentHome)
                EnrollmentHomeHelper.Narrow(
                    initialContext.Resolve(
                        initialContext.To_Name("enrollment")));
            // The cancellation of Phys-Ed below runs in a transaction on this current, which is
            // then rolled back.
            Org.Omg.CosTransactions.Current ots =
                Org.Omg.CosTransactions.CurrentHelper.Narrow(
                    orb.Resolve_Initial_References(
                        "TransactionCurrent"));

            try
            {
                // A lookup with a key built from two null values. Its result is discarded and any
                // exception is swallowed, so this call cannot stop the run.
                enrollmentHome.FindByPrimaryKey(
                    EnrollmentPKHelper.Create(orb, null, null));
            }
            catch (System.Exception)
            {
                // Ignore
            }

            Course music, phys_ed, zoology;
            Dormitory roble = null, sterne = null, toyon = null;
            // Note: Normally wouldn't remove all EJBs,
            // need to because some are left over from a previous run.
            try
            {
                // Each leftover dormitory is found and removed in its own try block, so if the
                // finder throws for one name, the other two are still attempted.
                roble = dormitoryHome.FindByPrimaryKey("Roble");
                roble.Remove();
            }
            catch (System.Exception)
            {
                // Ignore
            }
            try
            {
                sterne = dormitoryHome.FindByPrimaryKey("Sterne");
                sterne.Remove();
            }
            catch (System.Exception)
            {
                // Ignore
            }
            try
            {
                toyon = dormitoryHome.FindByPrimaryKey("Toyon");
                toyon.Remove();
            }
            catch (System.Exception)
            {
                // Ignore
            }
            // End Note
            System.Console.WriteLine("\nCreate some dormitories");
            // The new dormitories are assigned to the same variables, which the final cleanup
            // uses.
            roble = dormitoryHome.Create("Roble");
            sterne = dormitoryHome.Create("Sterne");
            toyon = dormitoryHome.Create("Toyon");
            // Note that students start out with 0 courses
            System.Console.WriteLine("\nCreate some students");
            // Each student is tied to one dormitory when it is created.
            Student alfred = studentHome.Create("Alfred", toyon);
            Student brian = studentHome.Create("Brian", sterne);
            Student charlie = studentHome.Create("Charlie", roble);
            PrintAll();

            System.Console.WriteLine("\nCreate some courses");
            music = courseHome.Create("Music", 106, "Xylophone Playing");
            phys_ed = courseHome.Create("Phys-Ed", 282, "Yoyo Technique");
            zoology = courseHome.Create("Zoology", 356, "Zebra Hunting");
            PrintAll();

            System.Console.WriteLine("\nEnroll each student into two courses");
            // After these calls, Music lists Alfred and Brian, Phys-Ed lists Alfred and Charlie,
            // and Zoology lists Brian and Charlie.
            alfred.AddCourse(music);
            alfred.AddCourse(phys_ed);
            brian.AddCourse(music);
            brian.AddCourse(zoology);
            charlie.AddCourse(phys_ed);
            charlie.AddCourse(zoology);
            PrintAll();

            System.Console.WriteLine("\nCancel the course: " + zoology.name);
            // RemoveCourse detaches Brian and Charlie from Zoology before removing it, leaving
            // Brian with Music and Charlie with Phys-Ed.
            RemoveCourse(zoology);
            PrintAll();
            System.Console.WriteLine( "\nThe following student is dropping out: " + charlie.name);
            // RemoveStudent drops Charlie's remaining course, Phys-Ed, and then removes Charlie,
            // so Phys-Ed is left with Alfred only.
            RemoveStudent(charlie);
            PrintAll();

            // Begin starts a transaction on this current, and the calls up to Rollback run inside
            // it.
            ots.Begin();
            System.Console.WriteLine("\nCancel the course: " + phys_ed.name);
            RemoveCourse(phys_ed);
            // This listing runs before the rollback, so it shows Phys-Ed gone and Alfred with
            // Music only.
            PrintAll();

            // The rollback undoes the cancellation, so the following listing shows Phys-Ed again.
            System.Console.WriteLine("Now roll back the transaction...");
            ots.Rollback();
            System.Console.WriteLine("\nWe should still have the course: " + phys_ed.name);
            PrintAll();

            System.Console.WriteLine("\nFinally, remove everything...");
            // Students are removed first, each detaching its own courses, then the courses, then
            // the dormitories. If all of these succeed, the last PrintAll prints the three "There
            // are no" lines.
            RemoveStudent(alfred);
            RemoveStudent(brian);
            RemoveCourse(music);
            // Phys-Ed is back after the rollback, so it is removed here like the other course.
            RemoveCourse(phys_ed);
            roble.Remove();
            sterne.Remove();
            toyon.Remove();
            PrintAll();
        }
        catch (ThrowableEx ex)
        {
            // ThrowableEx carries its details in value, so the message and stack trace come from
            // there. This handler and the CORBA one must come before the System.Exception handler,
            // which would otherwise catch them.
            System.Console.WriteLine("Msg : " + ex.value.message);
            ex.value.PrintStackTrace();
        }
        catch (Org.Omg.CORBA.SystemException se)
        {
            System.Console.WriteLine("A CORBA System exception has been intercepted");
            System.Console.WriteLine("Msg : " + se.Message);
            System.Console.WriteLine(se.StackTrace);
        }
        catch (System.Exception e)
        {
            System.Console.WriteLine("Msg : " + e.Message);
            System.Console.WriteLine(e.StackTrace);
        }
        // Reached after success or after any handled failure. The true argument waits for pending
        // work to complete before the ORB shuts down.
        orb.Shutdown(true);
    }

    /// <summary>
    /// Lists dormitories, then students, then courses, each with its linked names. An empty finder
    /// result prints one "There are no" line instead of entries.
    /// </summary>
    private static void PrintAll()
    {
        // Don't bother with transactions for these read calls
        Iterator e = dormitoryHome.FindAll().Iterator();
        if (!e.HasNext()) System.Console.WriteLine("There are no Dormitories");
        while (e.HasNext())
        {
            // The finder's elements pass through ConvToObject and Narrow to become typed
            // references before their attributes are read.
            Dormitory dorm = (Dormitory)DormitoryHelper.Narrow(
                (Org.Omg.CORBA.Object)J2eeUtil.ConvToObject(e.Next()));
            // Write rather than WriteLine keeps the first linked name on the label's line, and
            // PrintNameables ends each group with an empty line.
            System.Console.Write("Dormitory: " + dorm.name + " \t\tStudents: ");
            PrintNameables(dorm.students);
        }
        e = studentHome.FindAll().Iterator();
        if (!e.HasNext()) System.Console.WriteLine("There are no Students");
        while (e.HasNext())
        {
            Student stud = StudentHelper.Narrow(
                (Org.Omg.CORBA.Object)J2eeUtil.ConvToObject(e.Next()));
            System.Console.Write("Student:   " + stud.name + " \t\tCourses:  ");
            PrintNameables(stud.courses);
        }
        e = courseHome.FindAll().Iterator();
        if (!e.HasNext()) System.Console.WriteLine("There are no Courses");
        while (e.HasNext())
        {
            Course course = CourseHelper.Narrow(
                (Org.Omg.CORBA.Object)J2eeUtil.ConvToObject(e.Next()));
            System.Console.Write("Course:    " + course.name + " \tStudents: ");
            PrintNameables(course.students);
        }
    }

    /// <summary>
    /// Prints each element's name in brackets on its own line, then an empty line. An empty
    /// collection prints only the empty line.
    /// </summary>
    private static void PrintNameables(Collection collection)
    {
        Iterator i = collection.Iterator();
        while (i.HasNext())
        {
            Nameable n = NameableHelper.Narrow(
                (Org.Omg.CORBA.Object)J2eeUtil.ConvToObject(i.Next()));
            System.Console.WriteLine(" [" + n.name + "]");
        }
        System.Console.WriteLine();
    }

    /// <summary>
    /// Calls RemoveCourse on the student for each course in its own list, then removes the student
    /// entity itself.
    /// </summary>
    private static void RemoveStudent(Student student)
    {
        // remove the student from all of their courses
        Iterator i = student.courses.Iterator();
        while (i.HasNext())
        {
            // The elements go through the same ConvToObject step that PrintAll uses.
            Course course = CourseHelper.Narrow((Org.Omg.CORBA.Object)J2eeUtil.ConvToObject(i.Next()));
            student.RemoveCourse(course);
        }
        // remove the student
        student.Remove();
    }

    /// <summary>
    /// Finds enrolled students through studentHome.FindByCourse rather than the course's own list,
    /// detaches each from the course, and then removes the course.
    /// </summary>
    private static void RemoveCourse(Course course)
    {
        // remove the course from each student's list of courses
        Iterator i = studentHome.FindByCourse(course).Iterator();
        while (i.HasNext())
        {
            Student student = StudentHelper.Narrow((Org.Omg.CORBA.Object)J2eeUtil.ConvToObject(i.Next()));
            student.RemoveCourse(course);
        }
        course.Remove();
    }
}
