namespace Com.Elrevia.Examples.Ejb.Cmpdata
{
	using System;

	/// <summary>
	/// Checks that each attribute type of the remote Data bean survives a set and a read back, and
	/// that reference types can be cleared to null again.
	/// </summary>
	public class Client
	{
		public Client()
		{
		}

		/// <summary>
		/// Reports whether the field still holds its default before it is set.
		/// </summary>
		static private void Before(bool valid, System.String type)
		{
			System.String result = ((valid)?("success"):("**failure**"));
			System.Console.WriteLine(" Before setting type " + type + "\t" + result);
		}

		/// <summary>
		/// Reports whether the value read back from the bean matches what was written.
		/// </summary>
		static private void After(bool valid, System.String type)
		{
			System.String result = ((valid)?("success"):("**failure**"));
			System.Console.WriteLine(" After setting type  " + type + "\t" + result);
		}

		/// <summary>
		/// Any exception inside the main try stops the remaining checks; the ORB is still shut down
		/// afterwards.
		/// </summary>
		public static void Main(System.String[] args)
		{
			//
			// Format the "constants" that will be used.
			//
			bool _true = true;

			//
			// Create a properties instance that contains (at least)
			// properties needed to build a Visibroker J2EE (CORBA) ORB.
			//
			System.Collections.Hashtable props = new System.Collections.Hashtable();
			// Passed to ORB.Init together with the command line arguments.
			props.Add("J2ee.preloadJavaClasses", "true");

			//
			// Create and initialize an ORB.
			//
			Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(args, props);

			// Tell orb of Value Factory (for dataPK key object).
			((Org.Omg.CORBA_2_3.ORB)(orb)).Register_Value_Factory(
					Com.Elrevia.Examples.Ejb.Cmpdata.dataPKHelper.Id(),
					new Com.Elrevia.Examples.Ejb.Cmpdata.dataPKDefaultFactory());

			//
			// Initial reference.
			//
			Org.Omg.CORBA.Object ini = null;

			// The bean is reached through the naming path data/remote/data; each Resolve throws if
			// a level is absent.
			try
			{
				//
				// Obtain initial reference to name server.
				//
				Org.Omg.CosNaming.NamingContextExt ctx =
					Org.Omg.CosNaming.NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));

				//
				// Use name server to find resource directory.
				//
				ctx = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(ctx.Resolve(ctx.To_Name("data")));
				// ctx now refers to the nested context, so the next lookup is relative to
				// data/remote.
				ctx = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(ctx.Resolve(ctx.To_Name("remote")));

				//
				// Use naming service to get hold of data home object.
				//
				Com.Elrevia.Examples.Ejb.Cmpdata.DataHome home =
					Com.Elrevia.Examples.Ejb.Cmpdata.DataHomeHelper.Narrow(ctx.Resolve(ctx.To_Name("data")));

				//
				// Determine whether or not an object with a PK 1 exists in
				// the bean's persistent storage (database); if so, remove the bean.
				//
				Com.Elrevia.Examples.Ejb.Cmpdata.Data foundData = null;

				// Removing a leftover bean with key 1 first keeps home.Create(1) below from
				// failing because that key already exists.
				try
				{
					//
					// Contact the EJB home object to - hopefully find - a 
					// bean instance (data enterprise bean instance) whose key
					// object/primary key's set to 1.
					//
					foundData = home.FindByPrimaryKey(
						Com.Elrevia.Examples.Ejb.Cmpdata.dataPKHelper.Create(orb, 1));

					//
					// If no exception is thrown by FindByPrimaryKey(), a bean
					// with a primary key/key object 1 exists in the persistent
					// store.
					//
					foundData.Remove();
				}
				catch (System.Exception)
				{
					//
					// Catch (ignore) exceptions thrown from
					// home.FindByPrimaryKey().  This would
					// likely happen if no bean with the primary key 1
					// should exist.
					//
				}

				//
				// Create a enterprise bean instance (data) whose key
				// object/primary key is 1.
				//
				Com.Elrevia.Examples.Ejb.Cmpdata.Data data = home.Create(1);

				//
				// Set of test methods where instance variable of the
				// created bean "data":
				//
				//		1. are set.
				//		2. set the same instance (instance variable).
				//		3. are restored to default initial values.
				//

				//
				// Type bool
				//
				Before(data.boolean == false, "boolean");
				// Each check reads the field back from the bean, so a value counts only once it
				// has been stored remotely.
				data.boolean = true;
				After(data.boolean == _true, "boolean");

				//
				// Type byte
				//
				Before(data._byte == 0, "byte");
				data._byte = 1;
				After(data._byte == 1, "byte");

				//
				// Type char
				//
				Before(data._char == '\0', "char");
				data._char = '2';
				After(data._char == '2', "char");

				//
				// Type double
				//
				Before(data._double == 0.0, "double");
				data._double = 3.0;
				After(data._double == 3.0, "double");

				//
				// Type float
				//
				Before(data._float == 0.0F, "float");
				data._float = 4.0F;
				After(data._float == 4.0F, "float");

				//
				// Type int
				//
				Before(data._int == 0, "int");
				data._int = 5;
				After(data._int == 5, "int");

				//
				// Type long
				//
				Before(data._long == 0, "long");
				data._long = 6;
				After(data._long == 6, "long");

				//
				// Type short
				//
				Before(data._short == 0, "short");
				data._short = 7;
				After(data._short == 7, "short");

				//
				// Type String
				//
				Before(data._string == null, "String");
				data._string = "8";
				// Throws rather than reporting failure if the bean returns null here.
				After(data._string.Equals("8"), "String");
				// Setting back to null checks that reference fields can be cleared, not only set.
				data._string = null;
				After(data._string == null, "String");

				//
				// Type byte[]
				//
				Before(data.bytes == null, "byte[]");
				data.bytes = new byte[] {10};
				// Only the first element is compared; a null or empty array read back throws
				// instead.
				After(data.bytes[0] == 10, "byte[]");
				data.bytes = null;
				After(data.bytes == null, "byte[]");

				//
				// Type Date
				//
				Before(data.date == null, "Date");
				// A new Date object made through the ORB helper; the check below relies on its
				// Equals.
				J2ee.Java.Util.Date __date = J2ee.Java.Util.DateHelper.Create(orb);
				data.date = __date;
				After(data.date.Equals(__date), "Date");
				data.date = null;
				After(data.date == null, "Date");

				//
				// Type Vector
				//
				Before(data.vector == null, "Vector");
				J2ee.Java.Util.Vector __vector = J2ee.Java.Util.VectorHelper.Create(orb);
				__vector.AddElement(J2ee.Common.J2eeUtil.ConvToAny("14"));
				data.vector = __vector;
				// The vector is fetched again so the check looks at what the bean returns, not the
				// local copy.
				__vector = data.vector;
				// Passes only when exactly one element came back and it converts back to "14".
				After(((__vector.Size() == 1) && J2ee.Common.J2eeUtil.ConvToObject(__vector.ElementAt(0)).Equals("14")), "Vector");
				data.vector = null;
				After(data.vector == null, "Vector");

				//
				// Type Data
				//
				Before(data.data == null, "Data");
				// A second bean with key 17 tests storing a reference to another bean; it must not
				// already exist or Create fails.
				Data datb = home.Create(17);
				data.data = datb;
				// IsIdentical compares bean identity, not two stub references.
				After(data.data.IsIdentical(datb), "Data");
				// datb is removed while data.data still refers to it; the field is cleared right
				// after.
				datb.Remove();
				data.data = null;
				After(data.data == null, "Data");

				//
				// Destroy (remove) the Bean instance (created enterprise
				// Bean).
				//
				data.Remove();
			}
			catch (J2ee.Java.Lang.ThrowableEx ex1)
			{
				//
				// Catch (J2EE) System exceptions thrown sometime
				// during the execution of the J2EE software.  J2EE
				// exceptions are written in IDL.  The exception J2EE:Any,
				// actually holds the Java exceptions.
				//
				// Therefore, to obtain information (stack trace)
				// about the type of Java exception that was thrown, the
				// java exceptions inside J2EE:Any must be "printed" using
				// the method printStackTrace().
				//
				// Note, this catch statement catches only J2EE system
				// exceptions.  Other types of exceptions are not caught.
				//
				System.Console.WriteLine("Msg : " + ex1.value.message);
				// The Java exception carried inside ThrowableEx prints its own stack trace.
				ex1.value.PrintStackTrace();
			}
			catch (Org.Omg.CORBA.SystemException cs)
			{
				//
				// Catch the CORBA system exceptions thrown during the
				// execution of the J2EE software.  Note, the difference
				// between J2ee.* and Org.Omg exceptions are that the
				// standard CORBA exceptions their information isn't
				// hidden in J2EE:Any; the standard CORBA exceptions
				// their stack trace information can therefore be printed
				// directly to the standard I/O console without
				// having to be printed using printStackTrace() first.
				//
				System.Console.WriteLine("A CORBA System exception has been intercepted");
				// CORBA system exceptions carry their message and trace directly.
				System.Console.WriteLine("Msg : " + cs.Message);
				System.Console.WriteLine(cs.StackTrace);
			}
			catch (System.Exception j)
			{
				//
				// Catch any otherwise uncaught exception.
				//
				System.Console.WriteLine("Msg : " + j.Message);
				// Catches whatever the two handlers above do not, for example a failed narrow or a
				// null read back.
				System.Console.WriteLine(j.StackTrace);
			}

			// Runs after every path through the handlers above; an exception raised inside a
			// handler skips it.
			orb.Shutdown(true);

		} // Class:Main(System.String[])

	} // Class:Client (Com.Elrevia.Examples.Ejb.Cmpdata.Client)

} // namespace Com.Elrevia.Examples.Ejb.Cmpdata
