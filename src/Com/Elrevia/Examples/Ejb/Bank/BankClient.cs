namespace Com.Elrevia.Examples.Ejb.Bank
{
   using System;
   using System.Collections;

	/// <summary>
	/// Demo client: creates two accounts, moves 100 between them through a teller, then removes the
	/// teller and accounts.
	/// </summary>
	public class BankClient
	{
		public static void Main(String[] args)
		{
         System.Collections.Hashtable properties = new System.Collections.Hashtable();
         // Passed to the ORB at initialisation.
         properties.Add("J2ee.preloadJavaClasses", "true");
         Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(args,properties);
			try
			{
			  //obtain reference to Bank context
			  Org.Omg.CosNaming.NamingContextExt nc1 = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
			  // Names are resolved one context level at a time: bank, remote, accounts; a missing
			  // level throws and skips to the handlers.
			  nc1=Org.Omg.CosNaming.NamingContextExtHelper.Narrow(nc1.Resolve(nc1.To_Name("bank")));

			  //obtain reference to remote context
			  nc1=Org.Omg.CosNaming.NamingContextExtHelper.Narrow(nc1.Resolve(nc1.To_Name("remote")));

			  //obtain reference to accounts context
			  nc1=Org.Omg.CosNaming.NamingContextExtHelper.Narrow(nc1.Resolve(nc1.To_Name("accounts")));

			  //obtain account home reference, then get reference to account bean
			  AccountHome savingsHome = AccountHomeHelper.Narrow(nc1.Resolve(nc1.To_Name("savings")));
			  AccountHome checkingHome = AccountHomeHelper.Narrow(nc1.Resolve(nc1.To_Name("checking")));
			  // Starting balances 200 and 100; after a transfer of 100 the expected balances are
			  // 100 and 200.
			  Account peterAccount =savingsHome.Create("Peter",200f);
			  Account paulAccount = checkingHome.Create("Paul",100f);
			  Console.WriteLine("Peter's balance: " + peterAccount.balance);
			  Console.WriteLine("Paul's balance:  " + paulAccount.balance);

			  //obtain a reference to a teller bean, use it to transfer money from one account to another
			  TellerHome tellerHome = TellerHomeHelper.Narrow(nc1.Resolve(nc1.To_Name("teller")));
			  Teller teller=tellerHome.Create();
			  Console.WriteLine("Taking from Peter and giving to Paul...");
			  teller.Transfer(peterAccount,paulAccount,100f);
			  // The teller is removed right after use; the accounts are read again before they are
			  // removed.
			  teller.Remove();
			  //display account balances again to make sure transfer worked
			  Console.WriteLine("Peter's balance: " + peterAccount.balance);
			  Console.WriteLine("Paul's balance:  " + paulAccount.balance);
			  peterAccount.Remove();
			  paulAccount.Remove();
			}

			catch (J2ee.Java.Lang.ThrowableEx  jex)
		   {
			  Console.WriteLine("Msg : " + jex.value.message);
			  jex.value.PrintStackTrace();
		   }
			catch (Org.Omg.CORBA.SystemException ex)
			{
				Console.WriteLine("A CORBA System exception has been intercepted");
				Console.WriteLine("Msg : " + ex.Message);
				Console.WriteLine(ex.StackTrace);
			}
			catch (Exception ex)
			{
				Console.WriteLine("Msg : " + ex.Message);
				Console.WriteLine(ex.StackTrace);
			}

			// Always reached, since every exception is caught above; true waits for pending
			// requests to finish.
			orb.Shutdown(true);
		}
	}
}
