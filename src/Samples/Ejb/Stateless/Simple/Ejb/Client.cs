/*
 * Sample console client: it starts an ORB with Java class preloading switched on, resolves
 * "greeter" in the naming service, creates a Greeter through its home, prints the greeting and
 * removes the bean. Failures are reported by kind: wrapped Java throwables first, then CORBA
 * system exceptions, then any other exception. The ORB is shut down after any of these paths.
 */
using System;
using System.Collections;
using J2ee.Java.Lang; 
using Org.Omg.CORBA;
using Org.Omg.CosNaming;
using Org.Omg.CORBA.Portable;

namespace Samples.Ejb.Stateless.Simple.Ejb 
{
    public class Client
    {
        public Client() {}

        public static void Main( string[] args ) 
        {
			Hashtable grobProps = new Hashtable();
			grobProps.Add( "J2ee.preloadJavaClasses", "true" );
			Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(args, grobProps);

			try
			{
 				// Narrowing the initial reference gives the extended naming context, whose To_Name
 				// parses the plain string name used on the next line.
 				NamingContextExt nc = NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));

				GreeterHome home = GreeterHomeHelper.Narrow(nc.Resolve(nc.To_Name("greeter")));
				Greeter cabin = home.Create();

				System.Console.WriteLine("Greeting message : " + cabin.greeting);

				cabin.Remove();
			
			}
			catch (J2ee.Java.Lang.ThrowableEx th)
			{
				System.Console.WriteLine("Msg : " + th.value.message );

				// Print the stack Trace for the J2ee Remote Exception Problem
				th.value.PrintStackTrace();

			}
			catch (Org.Omg.CORBA.SystemException se)
			{
				System.Console.WriteLine("A CORBA System exception has been intercepted");
				System.Console.WriteLine("Msg : " + se.Message );
				System.Console.WriteLine(se.StackTrace);
			}
			catch (System.Exception e)
			{
				System.Console.WriteLine("Msg : " + e.Message );
				System.Console.WriteLine(e.StackTrace);
			}

			// true waits for requests in progress to finish before the ORB shuts down.
			orb.Shutdown(true);
		}
    }
}
