/*
 * Measures how long one remote funds transfer takes on average. It starts an ORB and walks the
 * naming service down bank, remote and accounts to find two account homes and a teller home. It
 * then creates an account from each home and a teller session, times 100 transfers of one unit
 * each, and prints the balances before and after. The beans are removed at the end. Exceptions
 * raised after the ORB starts are printed rather than rethrown, and then the ORB is shut down.
 */
using System;
using System.Collections;
using J2ee.Javax.Ejb;
using Org.Omg.CORBA;
using Org.Omg.CosNaming;

namespace Com.Elrevia.Examples.Ejb.Bank
{ 
      
  public class PerfBankClient
  {
    public PerfBankClient()
    {
    }


    public static void Main(String[] args)
    {
      Hashtable props = new Hashtable();
      // This option goes to ORB.Init along with the command-line arguments.
      props.Add("J2ee.preloadJavaClasses", "true");
      ORB orb = ORB.Init(args, props);
      
      try{
        NamingContextExt nc;       
        // locate the context of the remote bank accounts
        nc = NamingContextExtHelper.
              Narrow(orb.Resolve_Initial_References("NameService"));  
        // Each Resolve and Narrow pair goes one level deeper, so the names must exist in the order
        // bank, remote, accounts. A missing name raises a naming exception, which the catch blocks
        // below handle.
        nc = NamingContextExtHelper.
              Narrow(nc.Resolve(nc.To_Name("bank")));       

        nc = NamingContextExtHelper.
              Narrow(nc.Resolve(nc.To_Name("remote")));
              
        nc = NamingContextExtHelper.
              Narrow(nc.Resolve(nc.To_Name("accounts")));  
                        
        AccountHome AccountEJBHomeSavingsRef=AccountHomeHelper.
              Narrow(nc.Resolve(nc.To_Name("savings"))); 
        // Both account homes, and later the teller home, are resolved in the same accounts
        // context.
        AccountHome AccountEJBHomeCheckingRef=AccountHomeHelper.
              Narrow(nc.Resolve(nc.To_Name("checking")));                     
        
        //       create entity EJBObjects
        Account savings = AccountEJBHomeSavingsRef.Create("Peter",200); 
        Account checking = AccountEJBHomeCheckingRef.Create("Paul", 100);
        Console.WriteLine("Peter's balance: "+savings.balance);
        Console.WriteLine("Paul's balance:  "+checking.balance);
        
        //      find the correct teller session bean factory object
        TellerHome tellerHome=TellerHomeHelper.Narrow(nc.Resolve(nc.To_Name("teller")));  
        Teller teller = tellerHome.Create();

        // transfer $1 a time from one account to another and print the balance
        
        Console.WriteLine("Taking from Peter and giving to Paul, dollar by dollar...");

        // Only the loop is timed, so lookups and bean creation are left out. The total is divided
        // by the fixed count of 100: a loop that takes 350 ms prints 3.5 ms.
        DateTime before=DateTime.Now;
        for (int i=0;i<100;i++)
          teller.Transfer(savings, checking, 1);

        DateTime after=DateTime.Now;
        Console.WriteLine("Average time per transaction: "+(after.Subtract(before).TotalMilliseconds/100)+" ms");
                     
        // remove java remote references

        teller.Remove();
        // These reads come after the teller is removed but before the two accounts are, so they
        // show the net effect of all 100 transfers.
        Console.WriteLine("Peter's balance: "+savings.balance);
        Console.WriteLine("Paul's balance:  "+checking.balance);
        savings.Remove();
        checking.Remove(); 
        
      } catch (J2ee.Java.Lang.ThrowableEx th) {
        // A Java-side throwable arrives wrapped, and its message and trace are read from the
        // wrapped value.
        Console.WriteLine("Msg : " + th.value.message);
        th.value.PrintStackTrace();
      } catch (Org.Omg.CORBA.SystemException sex) {
        Console.WriteLine("A CORBA System exception has been intercepted");
        Console.WriteLine("Msg : " + sex.Message);
        Console.WriteLine(sex.StackTrace);
      } catch (Exception e) {
        Console.WriteLine ("Msg : " + e.Message);
        Console.WriteLine(e.StackTrace);
      }

      // Reached on success and after any handled exception. The true argument asks the ORB to wait
      // for pending work to finish.
      orb.Shutdown(true);      
    }

  }
}
