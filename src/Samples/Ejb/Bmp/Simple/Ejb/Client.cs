/*
 * Looks up a widget through the CORBA naming service and prints its fields. The ORB is started
 * with one property, the "NameService" reference is narrowed to a naming context, and the "ejb"
 * sub-context is resolved from it. The two home objects are narrowed from names bound under that
 * sub-context, and the widget home is asked for key "777". On success the process exits at once.
 * Each caught exception is printed by its category before the ORB is shut down.
 */
using Org.Omg.CORBA;
using J2ee.Java.Lang;
using Samples.Ejb.Bmp.Simple.Ejb;
using System;
using System.Collections;
using Org.Omg.CosNaming;

namespace Samples.Ejb.Bmp.Simple.Ejb
{

public class Client
{

  public Client()
  {
  }

  public static void Main(String[] args)
  {
    Hashtable props = new System.Collections.Hashtable();
    // The ORB receives this property through the table passed to ORB.Init together with the
    // command-line arguments.
    props.Add("J2ee.preloadJavaClasses","true");
    ORB orb = ORB.Init(args, props);


    Org.Omg.CORBA.Object orbObject = null;
    try
    {
      NamingContextExt initRef = NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
      NamingContextExt ejbRoot = NamingContextExtHelper.Narrow(initRef.Resolve(initRef.To_Name("ejb")));

      StorageBinHome storageBinhome = StorageBinHomeHelper.Narrow(ejbRoot.Resolve(ejbRoot.To_Name("MyStorageBin")));

      WidgetHome widgethome = WidgetHomeHelper.Narrow(ejbRoot.Resolve(ejbRoot.To_Name("MyWidget")));      

      String myWidgetPrimaryKey = "";
      String widgetPrimaryKey = "777";

      // now, looks into the Database the widget no 777
      int replyAmount = 0;
      Widget w = widgethome.FindByPrimaryKey(widgetPrimaryKey);

      double p = w.price;
      String d = w.description;

      // With an empty myWidgetPrimaryKey and a replyAmount of 0, the output reads "777", then two
      // spaces, then "0", the price and the description.
      Console.WriteLine(widgetPrimaryKey + " " + myWidgetPrimaryKey + " " + replyAmount + " " + p + " " + d);

      Environment.Exit(0);
    }
    catch (Org.Omg.CORBA.SystemException ex)
    {
      Console.WriteLine("A CORBA System exception has been intercepted");
      Console.WriteLine("Msg : " + ex.Message);
      Console.WriteLine(ex.StackTrace);
    }
    catch (J2ee.Java.Lang.ThrowableEx ex)
    {
      Console.WriteLine("Msg : " + ex.value.message);
      ex.value.PrintStackTrace();
    }
    catch (System.Exception ex)
    {
      Console.WriteLine("Msg : " + ex.Message);
      Console.WriteLine(ex.StackTrace);
    }
    // Environment.Exit ends the process on success, so only a run that caught an exception gets
    // here.
    orb.Shutdown(true);
  }
}
}
