/*
 * Runs a client that creates an ORB, looks up the name SimpleCart in the naming service and
 * creates a cart through the home found there. It then adds four titles to the cart, removes one
 * of them, prints what the cart holds and removes the cart object. Each kind of failure is caught
 * and printed by its own clause, and the ORB is shut down after the try statement either way.
 */
using System;

namespace Samples.Ejb.Stateful.Simple.Ejb
{
	public class Client
	{
		public Client()
		{
		}
		public static void Main( string[] args )
		{
		       	// create and initialize the ORB

			   System.Collections.Hashtable ht = new System.Collections.Hashtable();
		
		   	// Passed to ORB.Init as an ORB property in the hashtable.
		   	ht.Add("J2ee.preloadJavaClasses", "true");
			
			// The ORB must exist before any reference can be resolved, and it is the same ORB that
			// is shut down at the end.
			Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(args,ht);

			Org.Omg.CORBA.Object objRef = null;

			try
      {
        // get the root naming context

			  Org.Omg.CosNaming.NamingContextExt ncRef = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
			  // The string name is turned into a naming path by To_Name, resolved, and the untyped
			  // reference is narrowed to the typed home before use.
			  CartHome hr = CartHomeHelper.Narrow(ncRef.Resolve(ncRef.To_Name("SimpleCart")));

        // create a instance
        Cart er = hr.Create("Alex Example", "123");

        // invoke a business method on the instance

        {
          string book = "The Martian Chronicles";
          Console.WriteLine( "Add a book : " + book );
          er.AddBook(book);
        }

        {
          string book = "2001 A Space Odyssey";
          Console.WriteLine( "Add a book : " + book );
          er.AddBook(book);
        }

        {
          // This title is added and then removed in the same block, so the printed listing shows
          // what the cart holds after a removal.
          string book = "The Left Hand of Darkness";
          Console.WriteLine( "Add a book : " + book );
          er.AddBook(book);

          Console.WriteLine( "Remove a book : " + book );
          er.RemoveBook(book);
        }

        {
          string book = "Reader Digest";
          Console.WriteLine( "Add book : " + book );
          er.AddBook(book);
        }

        // The contents are fetched once into a local, and the loop below iterates over that single
        // result.
        J2ee.Java.Util.Vector contents = er.contents;

        for (J2ee.Java.Util.Iterator it = contents.Iterator(); it.HasNext(); )
        {
          // Each element is converted by ConvToObject before the cast; an element that is not a
          // string throws InvalidCastException, which the last catch clause handles.
          string bookTitle = (string)J2ee.Common.J2eeUtil.ConvToObject( it.Next() );
          Console.WriteLine(bookTitle);
        }

        // remove an EJBObject

        er.Remove();
      }
			catch (Samples.Ejb.Stateful.Simple.Tools.BookEx e)
			{
        Console.WriteLine("Msg : " + e.Message);
        // The value field holds the BookException carried inside the BookEx, so this prints the
        // inner message next to the outer one.
        Console.WriteLine("Inner Msg : " + e.value.message);
        e.value.PrintStackTrace();
			}
      catch (J2ee.Java.Lang.ThrowableEx e)
      {
        Console.WriteLine("Msg : " + e.value.message);
        e.value.PrintStackTrace();
      }
      catch (Org.Omg.CORBA.SystemException e)
      {
        Console.WriteLine("A CORBA System exception has been intercepted");
        Console.WriteLine("Msg : " + e.Message);
        Console.WriteLine(e.StackTrace);
      }
			catch (Exception e)
			{
				Console.WriteLine("Msg : " + e.Message);
				Console.WriteLine(e.StackTrace);
			}

      // Every catch clause prints and returns normally, so this line runs both after success and
      // after a caught exception.
      orb.Shutdown(true);

		}

	}
}
