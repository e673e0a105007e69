/*
 * Drives a remote Buyer object through a fixed script. It starts an ORB, registers the factories
 * for the order and line-item value types, finds the buyer home under the "oe" naming context and
 * creates a Buyer. It then creates, reassigns, queries and removes orders and line items, printing
 * the lists after each stage. The static buyer field is shared by Main and the two print helpers,
 * which may only run once Main has set it. The factories must be registered before the helper
 * Create calls, which look them up and throw BAD_INV_ORDER when none is found.
 */
namespace Com.Elrevia.Examples.Ejb.Order
{
	using System;
	using System.Collections;
	using System.IO;
	using Org.Omg.CosNaming;
	using Org.Omg.CORBA;
	using J2ee.Java.Util;
	public class Client
	{
		public Client()
		{
		}

		/// <summary>
		/// Null until Main sets it from the home; PrintAll and PrintCollection's callers use it
		/// without a null check.
		/// </summary>
		private static Buyer buyer = null;
		public static void Main(string[] args)
		{
			//To preload Java classes thus bypassing the class loading from source.

			System.Collections.Hashtable config = new System.Collections.Hashtable();
			config.Add("J2ee.preloadJavaClasses", "true");

			ORB orb = ORB.Init (args, config);

			//Register the ValueFactories
			((Org.Omg.CORBA_2_3.ORB) orb).Register_Value_Factory(Com.Elrevia.Examples.Ejb.Order.LineItemValueHelper.Id(), new LineItemValueDefaultFactory());
			((Org.Omg.CORBA_2_3.ORB) orb).Register_Value_Factory(Com.Elrevia.Examples.Ejb.Order.OrderValueHelper.Id(), new OrderValueDefaultFactory());

			try
			{
				// The root context comes from the NameService initial reference, and the next line
				// narrows into its "oe" subcontext, so the buyer home below is found under the
				// compound name oe/buyer.
				NamingContextExt namingContext = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
				namingContext = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(namingContext.Resolve(namingContext.To_Name("oe")));

				//find the home of the Buyer session bean
				BuyerHome buyerHome = BuyerHomeHelper.Narrow(namingContext.Resolve(namingContext.To_Name("buyer")));

				//create the Buyer object (through its home)
				buyer = buyerHome.Create();
				// RemoveAllOrders runs here, before anything is created, and again at the end, so
				// each run starts from the state the final step leaves.
				buyer.RemoveAllOrders();

				Console.WriteLine("Creating orders and line items...");
				// Arguments follow OrderValueDefaultFactory.Create: order number, last name, first
				// name, address, then lines, left null here; order 1 is John Smith in Scotts
				// Valley and order 2 is Joe Brown in San Mateo.
				OrderValue orderOne   = OrderValueHelper.Create(orb, 1, "Smith", "John",  "Scotts Valley", null);
				OrderValue orderTwo   = OrderValueHelper.Create(orb, 2, "Brown", "Joe",   "San Mateo",     null);
				// Arguments are line number, item, quantity and order number, so items 1 and 2
				// start on order 1 and items 3 and 4 on order 2; the quantity literals 1000 and
				// 2000 fit the short parameter, whose maximum is 32767.
				LineItemValue itemOne = LineItemValueHelper.Create(orb,  1, "JBuilder", 1000, 1);
				LineItemValue itemTwo = LineItemValueHelper.Create(orb,  2, "Elrevia Enterprise Server", 2000, 1);
				LineItemValue itemThree = LineItemValueHelper.Create(orb,  3, "Delphi", 1000, 2);
				LineItemValue itemFour = LineItemValueHelper.Create(orb,  4, "Kylix", 2000, 2);

				buyer.CreateOrder(orderOne);
				buyer.CreateOrder(orderTwo);
				buyer.CreateLineItem(itemOne);
				buyer.CreateLineItem(itemTwo);
				buyer.CreateLineItem(itemThree);
				buyer.CreateLineItem(itemFour);

				PrintAll();

				Console.WriteLine("The number of all ordered items is: " + buyer.totalLineItemQuantity);
				Console.WriteLine();

				Console.WriteLine("Swapping line items...");
				// Each call passes a line number, then an order number, so items 1 and 2 move to
				// order 2 and items 3 and 4 move to order 1, the reverse of where they started.
				buyer.AttachLineItemToOrder(1, 2);
				buyer.AttachLineItemToOrder(2, 2);
				buyer.AttachLineItemToOrder(3, 1);
				buyer.AttachLineItemToOrder(4, 1);

				PrintAll();

				Console.WriteLine("Looking for Smith's order...");
				// The returned value is unmarshalled through the registered
				// OrderValueDefaultFactory, so printing it uses OrderValueImpl.ToString and shows
				// only the number, for example "Order : 1".
				OrderValue found = buyer.FindOrderByLastName("Smith");
				Console.WriteLine(found);
				Console.WriteLine();

				Console.WriteLine("Looking for Joe Brown's line items...");
				// The name arguments go first name, then last name, the reverse of the order used
				// when creating an OrderValue.
				Collection collection = buyer.FindLineItemsOrderedBy("Joe", "Brown");
				PrintCollection("Joe Brown's line items", collection);
				Console.WriteLine();

				Console.WriteLine("Looking for orders to be shipped to Scotts Valley...");
				collection = buyer.FindLineItemsByAddress("Scotts Valley");
				PrintCollection("Scotts Valley orders", collection);
				Console.WriteLine();

				Console.WriteLine("Attaching all items to order 1...");
				// Moving items 1 and 2 back to order 1 leaves order 2 with no line items, which is
				// what the next query looks for.
				buyer.AttachLineItemToOrder(1, 1);
                buyer.AttachLineItemToOrder(2, 1);
				PrintAll();
				
				Console.WriteLine("Looking for orders without line items...");
				collection = buyer.FindOrdersWithoutLineItems();
				PrintCollection("Orders without line items", collection);
				Console.WriteLine();

				Console.WriteLine("Removing orders (and line items, due to cascade delete)...");
				buyer.RemoveAllOrders();
				PrintAll();

				// Exit ends the process on success, so the orb.Shutdown call after the catch
				// blocks is reached only after an exception was caught.
				System.Environment.Exit (0);

			} catch(Org.Omg.CORBA.SystemException se)
			{
				Console.WriteLine("A CORBA System exception has been intercepted");
				Console.WriteLine("Msg : " + se.Message);
				Console.WriteLine(se.StackTrace);
			}
			catch(J2ee.Java.Lang.ThrowableEx te)
			{
				// ThrowableEx wraps a Java throwable in its value field; the message and the stack
				// trace come from that wrapped object.
				Console.WriteLine("Msg : " + te.value.message);
				te.value.PrintStackTrace();
			}
			catch(Exception nfe)
			{
				Console.WriteLine("Msg : " + nfe.Message);
				Console.WriteLine(nfe.StackTrace);
			}

			orb.Shutdown(true);
		}

		private static void PrintAll()
		{
			Collection collection;
	    
			collection = buyer.FindAllOrders();	    
			PrintCollection("Orders", collection);
			
			collection = buyer.FindAllLineItems();	    
			PrintCollection("Line Items", collection);

			Console.WriteLine();
		}

		/// <summary>
		/// Walks the collection with its Java-style iterator and prints each element on a
		/// tab-indented line through its ToString, for example a tab followed by "LineItem :
		/// Delphi". An empty collection prints only the header line and the closing brace.
		/// </summary>
		private static void PrintCollection(string header, Collection collection)
		{	
			Console.WriteLine(header + " {");

			Iterator iterator = collection.Iterator();
			while (iterator.HasNext())
			{
				Console.Write("\t");
				Console.WriteLine(iterator.Next());
			}

			Console.WriteLine("}");
		}
	}
}
