/*
 * Console client that finds the account home through the naming service and exercises it. It looks
 * up an account by key and creates one with an opening balance if the lookup throws. It prints the
 * balance, sets a new one, fetches the account again and prints the balance once more. Finally it
 * removes every account the home's enumeration yields. Errors are reported by kind, and the ORB is
 * shut down at the end.
 */
using System;
using J2ee.Java.Util;
using J2ee.Common;
using J2ee.Java.Lang;
using J2ee.Javax.Ejb;

namespace J2ee {

public class CustomCmp_Client
{
  public CustomCmp_Client ()
  {
  }
  public static void Main(string[] args)
          {
            // Create and install the ORB
            System.Collections.Hashtable env = new System.Collections.Hashtable();
            env.Add("J2ee.preloadJavaClasses", "true");
            Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(args, env);
            Org.Omg.CORBA.Object objRef = null;
            try 
            {
              // Bootstrap to the server and get root naming context. Names
              // are stored in the root under the name "NameService"
              objRef = orb.Resolve_Initial_References ("NameService");
              Org.Omg.CosNaming.NamingContextExt ncRef = Org.Omg.CosNaming.NamingContextExtHelper.Narrow (objRef);

              // The home is bound under the name "account" in the root naming context; To_Name
              // turns that string into a name before Resolve looks it up.
              AccountHome home = AccountHomeHelper.Narrow
                (ncRef.Resolve(ncRef.To_Name("account")));
              Account account;
              // Any exception from the lookup, not only a finder failure, leads to Create. If the
              // account did not exist, the first line printed shows 100 and, after the balance is
              // set, the second line shows 50.
              try
              {
                account = home.FindByPrimaryKey("My Account");
              }
              catch(System.Exception)
              {
                account = home.Create("My Account", 100);
              }
              System.Console.WriteLine("My balance is: " + account.balance);
              account.balance = 50;
              // The account is fetched again so that the second printout reads the balance through
              // a new reference returned by the home.
              account = home.FindByPrimaryKey("My Account");
              System.Console.WriteLine("My balance is: " + account.balance);
              Enumeration accounts = home.FindAllAccounts();
              while (accounts.HasMoreElements())
              {
                // Each element of the enumeration is converted to a plain object reference and
                // narrowed to Account before Remove can be called on it.
                account = AccountHelper.Narrow((Org.Omg.CORBA.Object)
                  J2eeUtil.ConvToObject(accounts.NextElement()));
                account.Remove();
              }
            }
            catch (ThrowableEx e)
            {
              System.Console.WriteLine("Msg : " + e.value.message);
              e.value.PrintStackTrace();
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
            // Runs after the try block and after whichever handler caught the exception, so the
            // ORB is shut down both on success and after a caught failure.
            orb.Shutdown(true);
          }
}

}
