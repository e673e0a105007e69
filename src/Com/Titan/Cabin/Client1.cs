/*
 * Console test driver for the cabin bean. It starts an ORB, looks up the cabin home in the naming
 * service, and creates cabin 1 inside a transaction while setting its four attributes. After
 * committing, it finds the same cabin by key, prints its attributes and removes it, reporting any
 * exception on the console.
 */
namespace Com.Titan.Cabin {
    using System;
    using System.IO;
    using System.Collections;
    using Org.Omg.CORBA;

    using Org.Omg.CORBA.Portable;
    using Java = J2ee.Java;
    using Javax = J2ee.Javax;

    using J2ee.Javax.Ejb;

    using J2ee.Java.Rmi;

    using Org.Omg.CosNaming;
    using Org.Omg.CosTransactions;

    /**
     * Sample class for CabinHomeRemote and CabinRemote test case.
     */
    public class Client1 {
        // Constructors
        public Client1() {
        } // ctor
        // Methods
        public static void Main(System.String[] args) {
			// The catch clauses below are tried in order and the first match wins, so ThrowableEx
			// is handled before CORBA system exceptions and everything else.
			try {
				// build a hashtable to preload interface classes
				Hashtable interfaceclasses = new Hashtable();
				// Passed to ORB.Init as an ORB property alongside the command-line arguments.
				interfaceclasses.Add("J2ee.preloadJavaClasses","true");
				// Create and initialize the ORB
				ORB orb = ORB.Init(args, interfaceclasses);

				// obtaining the reference to the NameService
				Org.Omg.CORBA.Object nameService = orb.Resolve_Initial_References("NameService");
				NamingContextExt rootContext = NamingContextExtHelper.Narrow(nameService);
				// To_Name turns the string into the NameComponent sequence that Resolve expects,
				// so the home must be bound under exactly this name.
				NameComponent[] localName = rootContext.To_Name("CabinHomeRemote");
				CabinHomeRemote remote = CabinHomeRemoteHelper.Narrow(rootContext.Resolve(localName));

				// obtain a reference to the current transaction
				Org.Omg.CosTransactions.Current txnCurrent = Org.Omg.CosTransactions.CurrentHelper.Narrow(orb.Resolve_Initial_References("TransactionCurrent"));

				// start a transaction
				txnCurrent.Begin();

				// Creation and the four attribute writes all happen between Begin and Commit, so
				// they belong to one transaction.
				CabinRemote remote0 = remote.Create(J2ee.Java.Lang.IntegerHelper.Create(orb, 1));
				remote0.name = "Master Suite";
				remote0.deckLevel = 1;
				remote0.shipId = 1;
				remote0.bedCount = 3;

				// The false argument asks not to report heuristic outcomes. The lookup below runs
				// after the commit, outside the transaction begun above.
				txnCurrent.Commit(false);
				// A new Integer with the same value 1 serves as the key, so the find targets the
				// cabin created above.
				Java.Lang.Integer value = J2ee.Java.Lang.IntegerHelper.Create(orb, 1);
				CabinRemote cabin0 = remote.FindByPrimaryKey(value);

				Console.WriteLine(cabin0.name);
				Console.WriteLine(cabin0.deckLevel);
				Console.WriteLine(cabin0.shipId);
				Console.WriteLine(cabin0.bedCount);
				cabin0.Remove();

				// Reached only on success. If any earlier step throws, the catch blocks print and
				// return without shutting the ORB down.
				orb.Shutdown(true);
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
				Console.WriteLine (e.StackTrace);
			}
			catch (Exception e)
			{
				Console.WriteLine("Msg : " + e.Message);
				Console.WriteLine (e.StackTrace);
			}
        }
    } // Client1
}
