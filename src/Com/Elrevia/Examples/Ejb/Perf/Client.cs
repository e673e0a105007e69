/*
 * Starts a CORBA ORB with a property asking it to preload Java components, resolves the initial
 * "NameService" reference, narrows it to the extended naming-context type, then shuts the ORB
 * down. Errors from the lookup are printed to the console by kind: first those wrapping a Java
 * throwable, then CORBA system exceptions, then any other exception. The static tables fix index
 * constants for five action kinds and ten numeric arguments, with arrays sized to match.
 */
namespace Com.Elrevia.Examples.Ejb.Perf
{
    using System.Collections;
    using J2ee.Java.Lang;
    using J2ee.Javax.Ejb;
    using Org.Omg.CORBA;
    
    public class Client
    {
        /// <summary>
        /// The ACTION_ values index timers, counters and ACTION_LABELS alike, so a new action needs
        /// an index below ACTION_COUNT, a larger ACTION_COUNT and a label in the same slot.
        /// </summary>
        static readonly int ACTION_SINGLE_READ  = 0;
        static readonly int ACTION_SINGLE_WRITE = 1;
        static readonly int ACTION_BLOCK_READ   = 2;
        static readonly int ACTION_BLOCK_WRITE  = 3;
        static readonly int ACTION_FAILURE      = 4;
        static readonly int ACTION_COUNT        = 5;
        static int[] timers   = new int[ACTION_COUNT];
        static int[] counters = new int[ACTION_COUNT];
        static readonly string[] ACTION_LABELS = new string[] {
            "single reads ",
            "single writes",
            "block reads  ",
            "block writes ",
            "**FAILURES** " };
    
        static readonly int ARG_THREADS   = 0;
        static readonly int ARG_ITERATIONS  = 1;
        static readonly int ARG_READ_PERC = 2;
        static readonly int ARG_BLOCK_PERC = 3;
        static readonly int ARG_BLOCK_MIN = 4;
        static readonly int ARG_BLOCK_MAX   = 5;
        static readonly int ARG_SLEEP_MIN = 6;
        static readonly int ARG_SLEEP_MAX   = 7;
        static readonly int ARG_ID_MIN = 8;
        static readonly int ARG_ID_MAX = 9;
        static readonly int ARG_COUNT       = 10;
        /// <summary>
        /// Two strings per argument, name then description, so argument i sits at 2*i and 2*i+1;
        /// ARG_BLOCK_MIN, which is 4, reads entries 8 and 9.
        /// </summary>
        static readonly string[] ARG_LABELS = new string[] {
            "threads   ", "How many threads to run",
            "iterations", "How many iterations per thread",
            "read_perc ", "What percentage of access is readonly",
            "block_perc", "What percentage of access is block oriented",
            "block_min ", "The minimum block size per access (inclusive)",
            "block_max ", "The maximum block size per access (exclusive)",
            "sleep_min ", "The minimum sleep period between accesses in ms (inclusive)",
            "sleep_max ", "The maximum sleep period between accesses in ms (exclusive)",
            "id_min    ", "The minimum id accessed (inclusive)",
            "id_max    ", "The maximum id accessed (exclusive)" };
        static readonly int[] argValues = new int[ARG_COUNT];
    
        public Client() {
        }
        
        public static void Main(string[] args) {
            // A hashtable containing properties to control the ORBs behaviour
            IDictionary environment = new Hashtable();
            // add the property to preload Java components into the manager
            environment.Add("J2ee.preloadJavaClasses", "true");
    
            // create and initialize the ORB with the Hashtable containing
            // the properties...
            ORB orb = ORB.Init(args, environment);
    
            Org.Omg.CORBA.Object objRef = null;
    
            try {
                Org.Omg.CosNaming.NamingContextExt nameService =
                    Org.Omg.CosNaming.NamingContextExtHelper.Narrow(
                        orb.Resolve_Initial_References("NameService"));
            } 
            catch (J2ee.Java.Lang.ThrowableEx e) {
                // ThrowableEx carries the Java throwable in value, so the message and stack trace
                // come from that wrapped object rather than the .NET exception.
                System.Console.WriteLine("Msg : " + e.value.message);
                e.value.PrintStackTrace();
            }
            catch (Org.Omg.CORBA.SystemException ae) {
                System.Console.WriteLine("A CORBA System exception has been intercepted");
                System.Console.WriteLine("Msg : " + ae.Message);
                System.Console.WriteLine(ae.StackTrace);
            }
            catch (System.Exception e) {
                System.Console.WriteLine("Msg : " + e.Message);
                System.Console.WriteLine(e.StackTrace);
            }
            // Passing true makes shutdown wait for pending work first; it sits after the try so it
            // runs after success or any handled error, but an exception from ORB.Init escapes
            // before reaching it.
            orb.Shutdown(true);
        }
    }
}
