using System;
using Org.Omg.Components;
using Org.Omg.CORBA;

/// <summary>
/// Simple client application that resolves a HomeFinder object, and uses it
/// to resolve a server instance.
/// </summary>
namespace Org.TelnoVex.CCM.Demo1 
{
	public class Client1 
	{
		/// Static method to return home finder object reference
		public static HomeFinder GetHomeFinder(Org.Omg.CORBA.ORB orb)
		{
			HomeFinder finder=null;
			Org.Omg.CORBA.Object objRef=null;

			try {
				// The name must match an initial reference the ORB was configured with, or
				// Resolve_Initial_References throws InvalidName.
				objRef = orb.Resolve_Initial_References("ComponentHomeFinder");
				finder = HomeFinderHelper.Narrow(objRef);
			} 
			catch( Org.Omg.CORBA.ORBPackage.InvalidName invalidName ) 
			{
				// Rethrowing with "throw invalidName" resets the stack trace to this frame, so
				// Main's printed trace starts here.
				throw invalidName;
			}

			return finder;
		}

		///Static method to return a given component home object reference
		public static CCMHome GetComponentHome(HomeFinder finder, string homeDecl )
		{
			CCMHome cmpHome=null;

			try 
			{
				// Throws HomeNotFound when no home is registered under homeDecl; the exception is
				// passed on to the caller unchanged.
				cmpHome = finder.Find_Home_By_Name(homeDecl);
			} 
			catch( HomeNotFound hnfe ) 
			{
				throw hnfe;
			}
			return cmpHome;
		}

		///Actual client application main method
		public static void Main(string[] args)
		{   
			try 
			{
				// create and initialize the ORB
				System.Collections.Hashtable properties = new System.Collections.Hashtable();
				// The property table is handed to ORB.Init along with the command-line args, so
				// the ORB is configured before any reference is resolved.
				properties.Add("J2ee.preloadJavaClasses","true");
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(args,properties);
							
				// Obtain a reference to the server in the form of the HomeFinder
				HomeFinder finder = GetHomeFinder(orb);

				// Resolve Server component home
				ServerHome serverHome = ServerHomeHelper.Narrow(GetComponentHome(finder,"ServerHome"));

				// Instantiate a Server component
				Server server =serverHome.Create();

				System.Console.WriteLine("server name : "+server.the_name);

				// Removal happens before shutdown, because the remote call needs a live ORB.
				server.Remove();

				// Shutdown the server
				orb.Shutdown(true);

			} 
			catch( Org.Omg.CORBA.SystemException se ) 
			{
				// SystemException is caught before System.Exception so CORBA failures get their
				// own message.
				System.Console.WriteLine("A CORBA System exception has been intercepted");
				System.Console.WriteLine("Msg : "+se.Message);
				System.Console.WriteLine(se.StackTrace);
			}
			catch( System.Exception e ) 
			{
				System.Console.WriteLine("Msg : "+e.Message);
				System.Console.WriteLine(e.StackTrace);
			}
		}
	}
}
