/*
 * Command-line client that starts an ORB, finds an instructors home through the naming service and
 * runs finder and update calls against it. It first creates any of instructors 1 to 3 whose
 * FindByPrimaryKey lookup throws. It then changes instructor 1 and prints lookups by instructor,
 * by address pattern and by a list of states. The last lookup removes every instructor it finds.
 * System, wrapped Java and other exceptions are each printed before the ORB shuts down.
 */
using System;
using J2ee;
using J2ee.Common;
using J2ee.Java.Util;
using J2ee.Javax.Ejb;
using J2ee.Javax.Ejb.CORBA;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.CosNaming;

public class InstructorClient {

	public static void Main(string[] args) 
        {
            System.Collections.Hashtable props = new System.Collections.Hashtable();
            // Added before Init because this table is what Init receives as ORB properties.
            props.Add("J2ee.preloadJavaClasses", "true");
            
            global::Org.Omg.CORBA.ORB orb = global::Org.Omg.CORBA.ORB.Init(args, props);
            
            // The Address type is a value type.  Must register a factory for it.
            ((Org.Omg.CORBA_2_3.ORB) orb).Register_Value_Factory( AddressHelper.Id(), new AddressDefaultFactory());
            
            try
            {
		// NameService yields the root naming context, narrowed to the extended interface so
		// To_Name can turn the string into a name sequence.
		NamingContextExt naming = NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
                InstructorHome home = InstructorHomeHelper.Narrow(naming.Resolve( naming.To_Name( "instructors" ) ));
            
                Address addr;
     
                Instructor beanLilly;
                try {
                    // Any exception from this lookup leads to Create; if the lookup succeeds,
                    // nothing is created.
                    beanLilly = home.FindByPrimaryKey(1);
                }
                catch (System.Exception  e2) {
                   // Add Instructors to the database
                    home.Create(1, "Dr. Frankenstein",    "123-45-6789", AddressHelper.Create(orb, "1 Main St",null,            "Half Moon Bay", "CA", 94019), "Alchemy", 50000.00f);
                }
                try {
                    beanLilly = home.FindByPrimaryKey(2);
                }
                catch (System.Exception  e2) {
                    home.Create(2, "Paul Revere",        "333-22-4444", AddressHelper.Create(orb, "33 Revere St","Apt. 3",    "Concord",       "MA", 01742), "Biology",  44000.00f);
                }
                try {
                    beanLilly = home.FindByPrimaryKey(3);
                }
                catch (System.Exception  e2) {
                    home.Create(3, "Matilda Witch",      "987-65-4321", AddressHelper.Create(orb, "666 Hawthorne Blvd",null,  "Salem",         "MA", 01970), "Necromancy", 55000.00f);
                }
            
                // Perform some operations
                beanLilly = home.FindByPrimaryKey(1);
                System.Console.WriteLine( "findByPrimaryKey         : " + beanLilly.name);

                // Changes name, department and address of instructor 1; the address is a fresh
                // value made with AddressHelper.Create.
                beanLilly.name = "Peter Pan";
                beanLilly.department = "Magic";
                beanLilly.address = AddressHelper.Create(orb, "Never", "never", "Land", "CA", 94019);

                // Fetches instructor 1 again and passes that reference to FindByInstructor, whose
                // single result replaces beanLilly.
                beanLilly = home.FindByPrimaryKey(1);
                beanLilly = home.FindByInstructor(beanLilly);
                System.Console.WriteLine( "findByInstructor         : " + beanLilly.name);

                // Only state is filled; the street and city fields are null and zip is 0, so the
                // lookup is keyed on state alone, as the trailing note says.
                addr = AddressHelper.Create(orb, null, null, null, "MA", 0);        // state=MA
                Iterator it = home.FindByAddress(addr).Iterator();
                while (it.HasNext()) {
                    // Each iterator element is converted by J2eeUtil.ConvToObject, cast to a CORBA
                    // object and narrowed to Instructor before use.
                    beanLilly = InstructorHelper.Narrow((global::Org.Omg.CORBA.Object) J2eeUtil.ConvToObject(it.Next()));
                    System.Console.WriteLine( "findByAddress(state=MA)  : " + beanLilly.name);
                }

                addr = AddressHelper.Create(orb, null, null, null, null, 94019);    // zip=94019
                it = home.FindByAddress(addr).Iterator();
                while (it.HasNext()) {
                    beanLilly = InstructorHelper.Narrow((global::Org.Omg.CORBA.Object) J2eeUtil.ConvToObject(it.Next()));
                    System.Console.WriteLine( "findByAddress(zip=94019) : " + beanLilly.name);
                }

                string[] NewEngland = new string[] {"CT", "MA", "ME", "NH", "RI", "VT"};
                it = home.FindInStates(NewEngland).Iterator();
                while (it.HasNext()) {    // Find all New England Instructors
                    beanLilly = InstructorHelper.Narrow((global::Org.Omg.CORBA.Object) J2eeUtil.ConvToObject(it.Next()));
                    System.Console.WriteLine( "findInStates(NewEngland) : " + beanLilly.name);
                }

                // Every field is left null or 0, which the trailing note treats as matching
                // everyone.
                addr = AddressHelper.Create(orb, null, null, null, null, 0);   // everybody
                it = home.FindByAddress(addr).Iterator();
                while (it.HasNext()) {    // Find everybody and fire them
                    beanLilly = InstructorHelper.Narrow((global::Org.Omg.CORBA.Object) J2eeUtil.ConvToObject(it.Next()));
                    System.Console.WriteLine( "findByAddress(any)       : " + beanLilly.name);
                    // Removes each instructor as it is printed, so a later run finds none and
                    // creates the three again.
                    beanLilly.Remove();
                }

                // Exits with status 0 on success, so the Shutdown call after the catch blocks runs
                // only when an exception was caught.
                Environment.Exit(0);
            }
            catch (global::Org.Omg.CORBA.SystemException  se) 
            {
                System.Console.WriteLine("A CORBA System exception has been intercepted");
                System.Console.WriteLine("Msg : " + se.Message);
                System.Console.WriteLine(se.StackTrace);
            }
            catch (J2ee.Java.Lang.ThrowableEx te)
            {
                // ThrowableEx carries the Java throwable in value, whose message and stack trace
                // are printed instead of the .NET ones.
                System.Console.WriteLine("Msg : " + te.value.message);
                te.value.PrintStackTrace();
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("Msg : " + e.Message); 
                System.Console.WriteLine(e.StackTrace);
            }
            orb.Shutdown(true);
	}
}
