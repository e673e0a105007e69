/*
 * Console client that finds a ServerTimestamp home through the CORBA naming service, creates one
 * bean, prints its timestamp and then removes it. A failure at any step skips the remaining steps,
 * is reported to the console according to its exception kind, and is followed by the ORB shutdown.
 */
namespace Com.IBM.DW.Geronimo.Corba
{
    using System;

    public class Client
    {
        public static void Main(System.String[] args)
        {
            System.Collections.Hashtable props = new System.Collections.Hashtable();
            props.Add("J2ee.preloadJavaClasses", "true");
            Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(args, props);
            try
            {
                Org.Omg.CosNaming.NamingContextExt naming = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
                // The name must match the binding under which the home was registered; Narrow
                // converts the resolved object into a typed ServerTimestampHome reference.
                ServerTimestampHome home = ServerTimestampHomeHelper.Narrow(naming.Resolve(naming.To_Name("ServerTimestampEJB")));
                ServerTimestamp bean = home.Create();
                System.Console.WriteLine("Greeting message : " + bean.timestamp);
                bean.Remove();
            }
            catch (J2ee.Java.Lang.ThrowableEx ex)
            {
                System.Console.WriteLine("Msg : " + ex.value.message);
                ex.value.PrintStackTrace();
            }
            catch (Org.Omg.CORBA.SystemException ex)
            {
                System.Console.WriteLine("A CORBA System exception has been intercepted");
                System.Console.WriteLine("Msg : " + ex.Message);
                System.Console.WriteLine(ex.StackTrace);
            }
            catch (System.Exception ex)
            {
                // This catch-all must stay after the more specific catches, because C# rejects a
                // catch for a derived type placed after its base.
                System.Console.WriteLine("Msg : " + ex.Message);
                System.Console.WriteLine(ex.StackTrace);
            }
            // Runs after any caught failure as well as on success; passing true makes Shutdown
            // wait for pending work to finish.
            orb.Shutdown(true);
        }
    }
}
