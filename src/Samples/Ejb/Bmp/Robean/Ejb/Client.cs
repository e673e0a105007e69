/*
 * Runs a console client against five remote entity homes. Lookup starts an ORB, registers value
 * factories for the two key types, and resolves each home through the CORBA naming service.
 * Startup then finds one bean per home by the same key, reads the address fields and, depending on
 * the operation, button and amount strings, reads a transactional balance or credits or debits the
 * customer before reading balances. Main calls Lookup, then Startup, then shuts the ORB down, so
 * Startup and Main rely on Lookup to set the homes and the orb field first. Failures are printed
 * to the console and not rethrown.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
    using Org.Omg.CosNaming;

		public class Client
		{
				private Org.Omg.CORBA.ORB orb;
				/// <summary>
				/// Each home stays null if Lookup fails before reaching its name. Startup then
				/// calls through the null reference, and its catch reports that as a failure to
				/// create that bean.
				/// </summary>
				private AddressHome addressHome = null;
				private CustomerHome customerHome = null;
				private CustomerRefreshHome customerRefreshHome = null;
				private CustomerProgRefreshHome customerProgRefreshHome = null;
				private CustomerTransactionalHome customerTransactionalHome = null;

				public Client()
				{
				}
				public virtual void Lookup(System.String[] args)
				{
						System.Collections.Hashtable properties = new System.Collections.Hashtable();
						properties.Add("J2ee.preloadJavaClasses", "true");
						// ORB.Init sits outside the try, so a failure here propagates to Main,
						// which then skips Shutdown. The two factories must be registered before
						// any resolve or find, because the ORB picks them by repository id to
						// build PKString and PKString1 values read from replies.
						orb = Org.Omg.CORBA.ORB.Init(args, properties);
						((Org.Omg.CORBA_2_3.ORB) orb).Register_Value_Factory(PKStringHelper.Id(), new PKStringDefaultFactory());
						((Org.Omg.CORBA_2_3.ORB) orb).Register_Value_Factory(PKString1Helper.Id(), new PKString1DefaultFactory());
						Org.Omg.CORBA.Object reference = (Org.Omg.CORBA.Object) null;
						try
						{
								// Names are resolved in order and each result is narrowed to its
								// home type. A failure at any step leaves the remaining homes
								// null: if customerRefresh is not bound, the address and customer
								// homes are set but the last three are not.
								NamingContextExt ctx = NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
								reference = ctx.Resolve(ctx.To_Name("address"));
								addressHome = AddressHomeHelper.Narrow(reference);
								reference = ctx.Resolve(ctx.To_Name("customer"));
								customerHome = CustomerHomeHelper.Narrow(reference);
								reference = ctx.Resolve(ctx.To_Name("customerRefresh"));
								customerRefreshHome = CustomerRefreshHomeHelper.Narrow(reference);
								reference = ctx.Resolve(ctx.To_Name("customerProgRefresh"));
								customerProgRefreshHome = CustomerProgRefreshHomeHelper.Narrow(reference);
								reference = ctx.Resolve(ctx.To_Name("customerTransactional"));
								customerTransactionalHome = CustomerTransactionalHomeHelper.Narrow(reference);
						}
						catch (Org.Omg.CORBA.SystemException exception)
						{
								System.Console.WriteLine("A CORBA System exception has been intercepted");
								System.Console.WriteLine("Msg : " + exception.Message);
								System.Console.WriteLine(exception.StackTrace);
						}
						catch (J2ee.Java.Lang.ThrowableEx e)
						{
								// ThrowableEx carries its throwable in value, whose message and
								// stack trace are printed instead of the .NET ones.
								System.Console.WriteLine("Msg : " + e.value.message);
								e.value.PrintStackTrace();
						}
						catch (System.Exception exception)
						{
								System.Console.WriteLine("Msg : " + exception.Message);
								System.Console.WriteLine(exception.StackTrace);
						}
				}
				/// <summary>
				/// Set by Startup; each stays null if its own find or an earlier one fails.
				/// </summary>
				private Address address = null;
				private Customer customer = null;
				private CustomerTransactional customerTransactional = null;
				private CustomerRefresh customerRefresh = null;
				private CustomerProgRefresh customerProgRefresh = null;

				public virtual void Startup()
				{
						// ssn is the key for all five finds and is replaced by address.SSN only
						// after they complete. operation, button and amount decide which branch
						// below runs.
						System.String ssn = "";
						System.String operation = "";
						System.Double transBalance = 0.0;
						System.String button = "";
						System.String amount = "";
						try
						{
								// Each find has its own try and returns on failure, so order
								// matters: a failure on address leaves all five beans unset and
								// skips every balance read. A null home from Lookup appears here
								// as a NullReferenceException.
								address = addressHome.FindByPrimaryKey(ssn);
						}
						catch (System.Exception re)
						{
								System.Console.Write("Could not create the address remote bean : " + re.ToString());
								return ;
						}
						try
						{
								// customer and customerProgRefresh take their key wrapped in
								// PKStringImpl and PKString1Impl, whose repository ids match the
								// factories registered in Lookup. The other three homes take the
								// plain string.
								customer = customerHome.FindByPrimaryKey(new PKStringImpl(ssn));
						}
						catch (System.Exception re)
						{
								System.Console.WriteLine("Could not create the customer remote bean : " + re.ToString());
								return ;
						}
						try
						{
								customerTransactional = customerTransactionalHome.FindByPrimaryKey(ssn);
						}
						catch (System.Exception re)
						{
								System.Console.WriteLine("Could not create the customerTransactional remote bean : " + re.ToString());
								return ;
						}
						try
						{
								customerRefresh = customerRefreshHome.FindByPrimaryKey(ssn);
						}
						catch (System.Exception re)
						{
								System.Console.WriteLine("Could not create the customerRefresh remote bean : " + re.ToString());
								return ;
						}
						try
						{
								customerProgRefresh = customerProgRefreshHome.FindByPrimaryKey(new PKString1Impl(ssn));
						}
						catch (System.Exception re)
						{
								System.Console.WriteLine("Could not create the customerProgRefresh remote bean : " + re.ToString());
								return ;
						}
						System.String customer_name = address.name;
						System.String customer_address = address.address;
						ssn = address.SSN;
						System.Double trueBalance = 0.0;
						System.Double customerRefreshBalance = 0.0;
						System.Double customerProgRefreshBalance = 0.0;
						System.Double customerProgRefresh2Balance = 0.0;
						if (operation != null)
						{
								// Only "Enter" is compared ignoring case: "enter" matches it, but
								// "update" does not match "Update" below.
								if (operation.ToLower().Equals("Enter".ToLower()))
								{
										transBalance = customerTransactional.balance;
								}
								else
								{
										if (operation.Equals("Update"))
										{
												// Any button other than "credit" debits when amount
												// is non-null. Double.Parse throws FormatException
												// on non-numeric text, and because no try surrounds
												// it the exception reaches Main's general catch.
												if (button.Equals("credit") && amount != null)
												{
														customer.DoCredit(System.Double.Parse(amount));
												}
												else if (amount != null)
												{
														customer.DoDebit(System.Double.Parse(amount));
												}
										}
										else
										{
												if (operation.Equals("Get Trans. Balance"))
												{
														transBalance = customerTransactional.balance;
												}
										}
								}
						}
						// These reads run whatever the operation, after any credit or debit above.
						trueBalance = customer.balance;
						customerRefreshBalance = customerRefresh.balance;
						customerProgRefreshBalance = customerProgRefresh.balance;
				}
				public static void  Main(System.String[] args)
				{
						try
						{
								Client c = new Client();
								c.Lookup(args);
								c.Startup();
								// Shutdown(true) waits for pending work to complete. It is skipped
								// if Lookup or Startup lets an exception escape.
								c.orb.Shutdown(true);
						}
						catch (Org.Omg.CORBA.SystemException exception)
						{
								System.Console.WriteLine("A CORBA System exception has been intercepted");
								System.Console.WriteLine("Msg : " + exception.Message);
								System.Console.WriteLine(exception.StackTrace);
						}
						catch (J2ee.Java.Lang.ThrowableEx e)
						{
								System.Console.WriteLine("Msg : " + e.value.message);
								e.value.PrintStackTrace();
						}
						catch (System.Exception exception)
						{
								System.Console.WriteLine("Msg : " + exception.Message);
								System.Console.WriteLine(exception.StackTrace);
						}
				}
		}
}
