/*
 * A console driver that exercises a remote order-entry bean over CORBA. Main starts an ORB and
 * registers value factories for the two value types, then looks up a home object through the
 * naming service and creates the session object kept in the static buyer field. It then runs a
 * fixed script: create orders and line items, print them, move line items between orders, run the
 * finder queries and remove everything. PrintAll and PrintCollection read from buyer, so they only
 * work after Main has assigned it.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order {
    public class Client {
        /// <summary>
        /// Set once in Main from the home's Create call; it stays null until then, so calling
        /// PrintAll earlier would throw.
        /// </summary>
        private static Buyer buyer = null;

        /// <summary>
        /// Prints every order and every line item as two bracketed blocks, reusing one local for
        /// both result collections.
        /// </summary>
        private static void PrintAll() {
            J2ee.Java.Util.Collection orders = buyer.FindAllOrders();
            PrintCollection("Orders", orders);
            orders = buyer.FindAllLineItems();
            PrintCollection("Line Items", orders);
            System.Console.WriteLine();
        }

        /// <summary>
        /// Walks the remote collection with its Java-style iterator, printing one tab-indented
        /// element per line between braces; an empty collection prints just the header and the
        /// braces.
        /// </summary>
        private static void PrintCollection(string header, J2ee.Java.Util.Collection collection) {
            System.Console.WriteLine(header);
            System.Console.WriteLine("{");
            for (J2ee.Java.Util.Iterator i = collection.Iterator(); i.HasNext(); )
                System.Console.WriteLine("\t" + ((J2ee.Common.J2eeUtil.ConvToObject(i.Next())).ToString()));
            System.Console.WriteLine("}");
        }

        public static void Main(string[] args) {
            System.Collections.Hashtable props = new System.Collections.Hashtable();
            // This property goes in the ORB's initialisation table; its effect depends on the ORB
            // runtime.
            props.Add("J2ee.preloadJavaClasses", "true");
            // The ORB must exist before the factory registrations that follow:
            // OrderValueHelper.Create and LineItemValueHelper.Create look up these factories and
            // throw BAD_INV_ORDER when none is registered.
            Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(args, props);

            ((Org.Omg.CORBA_2_3.ORB)orb).Register_Value_Factory(LineItemValueHelper.Id(), new LineItemValueDefaultFactory());
            ((Org.Omg.CORBA_2_3.ORB)orb).Register_Value_Factory(OrderValueHelper.Id(), new OrderValueDefaultFactory());

            try {
                // Resolution runs in three steps: the root naming context, then the "oe"
                // sub-context, then the "buyer" entry inside it, narrowed to the home interface.
                Org.Omg.CosNaming.NamingContextExt initialNamingContext = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
                initialNamingContext = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(((Org.Omg.CosNaming.NamingContextOperations)initialNamingContext).Resolve(initialNamingContext.To_Name("oe")));
                BuyerHome buyerHome = BuyerHomeHelper.Narrow(((Org.Omg.CosNaming.NamingContextOperations)initialNamingContext).Resolve(initialNamingContext.To_Name("buyer")));
                buyer = buyerHome.Create();

                System.Console.WriteLine("Creating orders and line items...");

                // The line-item collection is passed as null; the items are linked to orders later
                // through their own order numbers.
                OrderValue orderA = OrderValueHelper.Create(orb, 1, "Smith", "John", "Scotts Valley", null);
                OrderValue orderB = OrderValueHelper.Create(orb, 2, "Brown", "Joe", "San Mateo", null);

                // The literals 1000 and 2000 become short because they are constants within short
                // range; a constant above 32767 would not compile here. The last argument, 1 or 2,
                // ties the item to orderA or orderB.
                LineItemValue lowItemA = LineItemValueHelper.Create(orb, 1, "JBuilder", 1000, 1); // line, item, quantity, orderNumber
                LineItemValue highItemA = LineItemValueHelper.Create(orb, 2, "Elrevia Enterprise Server", 2000, 1);
                LineItemValue lowItemB = LineItemValueHelper.Create(orb, 3, "Delphi", 1000, 2);
                LineItemValue highItemB = LineItemValueHelper.Create(orb, 4, "Kylix", 2000, 2);

                // Clearing first gives the script a known empty starting point before orders 1 and
                // 2 are created.
                buyer.RemoveAllOrders();
                buyer.CreateOrder(orderA);
                buyer.CreateOrder(orderB);

                buyer.CreateLineItem(lowItemA);
                buyer.CreateLineItem(highItemA);
                buyer.CreateLineItem(lowItemB);
                buyer.CreateLineItem(highItemB);

                PrintAll();

                // The quantities created above add up to 1000 + 2000 + 1000 + 2000 = 6000.
                System.Console.WriteLine("The number of all ordered items is: " + buyer.totalLineItemQuantity);
                System.Console.WriteLine();

                System.Console.WriteLine("Swapping line items...");
                buyer.AttachLineItemToOrder(1, 2);
                buyer.AttachLineItemToOrder(2, 2);
                buyer.AttachLineItemToOrder(3, 1);
                buyer.AttachLineItemToOrder(4, 1);
                PrintAll();

                System.Console.WriteLine("Looking for Smith's order...");
                OrderValue smithOrder = buyer.FindOrderByLastName("Smith");
                System.Console.WriteLine(smithOrder);
                System.Console.WriteLine();

                System.Console.WriteLine("Looking for Joe Brown's line items...");
                // The brownLines local is reused for the next two unrelated query results as well.
                J2ee.Java.Util.Collection brownLines = buyer.FindLineItemsOrderedBy("Joe", "Brown");
                PrintCollection("Joe Brown's line items", brownLines);
                System.Console.WriteLine();

                System.Console.WriteLine("Looking for orders to be shipped to Scotts Valley...");
                brownLines = buyer.FindLineItemsByAddress("Scotts Valley");
                PrintCollection("Scotts Valley orders", brownLines);
                System.Console.WriteLine();

                System.Console.WriteLine("Attaching all items to order 1...");
                buyer.AttachLineItemToOrder(1, 1);
                buyer.AttachLineItemToOrder(2, 1);
                PrintAll();

                System.Console.WriteLine("Looking for orders without line items...");
                brownLines = buyer.FindOrdersWithoutLineItems();
                PrintCollection("Orders without line items", brownLines);
                System.Console.WriteLine();

                System.Console.WriteLine("Removing orders (and line items, due to cascade delete)...");
                buyer.RemoveAllOrders();
                PrintAll();
            }
            catch (J2ee.Java.Lang.ThrowableEx ex) {
                // ThrowableEx carries a wrapped Java throwable in value, so its message and stack
                // trace are read from there rather than from the .NET exception.
                System.Console.WriteLine("Msg : " + ex.value.message);
                ex.value.PrintStackTrace();
            }
            catch (Org.Omg.CORBA.SystemException sysEx) {
                System.Console.WriteLine("A CORBA System exception has been intercepted");
                System.Console.WriteLine("Msg : " + sysEx.Message);
                System.Console.WriteLine(sysEx.StackTrace);
            }
            catch (System.Exception ex) {
                System.Console.WriteLine("Msg : " + ex.Message);
                System.Console.WriteLine(ex.StackTrace);
            }

            // This is reached after any of the three handlers, so the ORB is shut down after a
            // caught failure as well as after a normal run.
            orb.Shutdown(true);
        }
    }
}
