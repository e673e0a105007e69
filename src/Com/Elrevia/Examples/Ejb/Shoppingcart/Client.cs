/*
 * Console program that finds a shopping cart home through the CORBA naming service, creates a
 * cart, adds and removes items, lists the cart, attempts a purchase and then removes the cart.
 * Value factories are registered with the ORB before any call so that Book, CompactDisc and the
 * three exception values sent back by the server can be unmarshalled. Summarize reads the cart
 * contents and total through remote accessors and prints one line per item. Errors are written to
 * the console.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart
{

using System;
using J2ee.Java.Lang;
using J2ee.Java.Util;
using J2ee.Javax.Ejb;
using J2ee.Common;
using Org.Omg.CORBA_2_3;

public class Client {
	public static void Main(System.String[] args)
	{
		System.Collections.Hashtable props = new System.Collections.Hashtable();
		props.Add("J2ee.preloadJavaClasses",   // set init ref properties as usual
				  "true");

		// The factory registrations that follow must come before any call whose reply carries one
		// of these value types, because the ORB builds those values through the registered
		// factory.
		Org.Omg.CORBA.ORB orb = (Org.Omg.CORBA.ORB)Org.Omg.CORBA.ORB.Init(
          args, props);

        ((Org.Omg.CORBA_2_3.ORB)orb).Register_Value_Factory(Com.Elrevia.Examples.Ejb.Shoppingcart.BookHelper.Id(), new Com.Elrevia.Examples.Ejb.Shoppingcart.BookDefaultFactory());
        ((Org.Omg.CORBA_2_3.ORB)orb).Register_Value_Factory(Com.Elrevia.Examples.Ejb.Shoppingcart.CompactDiscHelper.Id(), new Com.Elrevia.Examples.Ejb.Shoppingcart.CompactDiscDefaultFactory());
        ((Org.Omg.CORBA_2_3.ORB)orb).Register_Value_Factory(Com.Elrevia.Examples.Ejb.Shoppingcart.PurchaseProblemExceptionHelper.Id(), new Com.Elrevia.Examples.Ejb.Shoppingcart.PurchaseProblemExceptionDefaultFactory());
        ((Org.Omg.CORBA_2_3.ORB)orb).Register_Value_Factory(Com.Elrevia.Examples.Ejb.Shoppingcart.ItemNotFoundExceptionHelper.Id(), new Com.Elrevia.Examples.Ejb.Shoppingcart.ItemNotFoundExceptionDefaultFactory());
        ((Org.Omg.CORBA_2_3.ORB)orb).Register_Value_Factory(Com.Elrevia.Examples.Ejb.Shoppingcart.CreditCardExpiredExceptionHelper.Id(), new Com.Elrevia.Examples.Ejb.Shoppingcart.CreditCardExpiredExceptionDefaultFactory());

		try
		{
			// The path is resolved one name at a time (shoppingcart, then remote, then cart), and
			// each context is narrowed before the next lookup.
			Org.Omg.CosNaming.NamingContextExt ncRef =
				Org.Omg.CosNaming.NamingContextExtHelper.Narrow(
					orb.Resolve_Initial_References("NameService"));

			ncRef = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(ncRef.Resolve(
				ncRef.To_Name("shoppingcart")));

			ncRef = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(ncRef.Resolve(
				ncRef.To_Name("remote")));

			CartHome home = CartHomeHelper.Narrow(ncRef.Resolve(
				ncRef.To_Name("cart")));

			/**
			 * Create a cart for a customer with the given name
			 * and credit card.
			 */
			System.String name = "Jack B. Quick";
			System.String cardNumber = "1234-5678-9012-3456";
			// The expiry date is the current time, wrapped by the ORB as a date value.
			J2ee.Java.Util.Date exDate = J2ee.Java.Util.DateHelper.Create(
				orb, System.DateTime.Now);

			Cart cart = (Cart)home.Create(name, cardNumber, exDate);

			/**
			 * Create some items and add them to the cart. We
			 * use one factory method to create a book, and
			 * another to create a CD.
			 */
			Item book1 = (Item)BookHelper.Create(
				orb, "J2EE Blueprints", 39.99f);
			cart.AddItem(book1);

			Item cd1 = (Item)CompactDiscHelper.Create(
				orb, "Kind of Blue", 11.97f);
			cart.AddItem(cd1);

			 /**
			  * List the contents of the cart with a simple accessor.
			  */
			Summarize(cart);

			/**
			 * Remove an item and add another item.
			 */
			cart.RemoveItem(book1);

			Item book2 = (Item)BookHelper.Create (
				orb, "Programming with VisiBroker", 49.99f);
			cart.AddItem(book2);
			Summarize(cart);

			/**
			 * Purchase our cart, handling a purchase problem.
			 * Then remove the cart EJB object that we created.
			 */
			try
			{
				// A purchase failure is reported here, so it does not skip the removal of the cart
				// below.
				cart.Purchase();
			}
			catch (PurchaseProblemEx ee)
			{
				System.Console.WriteLine("Could not purchase the items:\n" + ee);
			}

			cart.Remove();
		}
		catch (J2ee.Java.Lang.ThrowableEx ee)
		{
			System.Console.WriteLine("Msg : " + ee.value.message);
			ee.value.PrintStackTrace();
		}
		catch (Org.Omg.CORBA.SystemException e)
		{
			System.Console.WriteLine("A CORBA System exception has been intercepted");
			System.Console.WriteLine("Msg : " + e.Message);
			System.Console.WriteLine(e.StackTrace);
		}
		catch (System.Exception e)
		{
			System.Console.WriteLine("Msg : " + e.Message);
			System.Console.WriteLine(e.StackTrace);
		}
		// Reached after the try block and its handlers; true waits for pending work before
		// shutdown.
		orb.Shutdown(true);
	} // Main


    private static void Summarize(Cart cart)
    {
        System.Console.WriteLine("======= Cart Summary ========");

        // contents is fetched once, and the loop then calls Size and Get on the returned list.
        J2ee.Java.Util.List list = cart.contents;

        for (int i = 0, count = list.Size();

				i < count; i++)
        {
			Item item = (Item)J2eeUtil.ConvToObject(list.Get(i));

			System.String  className = item.GetType().FullName;

			// Keeps the simple class name and drops an Impl suffix, so CompactDiscImpl prints as
			// CompactDisc.
			className = className.Substring(className.LastIndexOf('.') + 1);
			if(className.EndsWith("Impl")) className = className.Substring(0,className.Length-4 );

		    System.Console.WriteLine("Price: $" + item.price + "\t" + className +
                             " title: " + item.title);
        }

        System.Console.WriteLine("Total: $" + cart.totalPrice);
        System.Console.WriteLine("=============================");
    } // Summarize
} // class Client
}
