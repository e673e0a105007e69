/*
 * Client-side proxy for a CustomerProgRefresh bean reference that serves each call either as a
 * remote CORBA request or as a direct call on a servant in the same process. Every member uses the
 * same shape: an endless loop asks the base ObjectImpl whether the target is local. If it is not,
 * the member names the operation with _Request, writes any arguments, calls _Invoke and reads the
 * reply. If it is local, the member borrows the servant with _Servant_PreInvoke and calls it
 * directly. The loop repeats only after a RemarshalException or when no local servant is
 * available, and every other outcome returns or throws. The static __ids and _opsClass are shared
 * by all instances.
 */
using System;
using J2ee.Javax.Ejb;
using J2ee;
using Org.Omg.CORBA;

namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// <h3>RMI/IDL remote interface for the
	/// <code><a href="CustomerProgRefresh.html">CustomerProgRefresh
	/// </a></code> EJBean.</h3>
	/// </summary>
	[Serializable]
	public class _CustomerProgRefreshStub : Org.Omg.CORBA.Portable.ObjectImpl, CustomerProgRefresh, CustomerProgRefreshOperations, J2ee.Javax.Ejb.EJBObject, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{

		#region _CustomerProgRefreshStub Members

		/// <summary>
		/// Returns the shared static array itself rather than a copy, so a caller that alters its
		/// elements alters them for every instance of this proxy.
		/// </summary>
		public override string[] _Ids ()
		{
			return __ids;
		}

		public double balance
		{
			get 
			{
				// The loop has no exit condition. It ends only through a return or a throw, and
				// starts the call over, re-checking _Is_Local, after an empty RemarshalException
				// catch or a null servant.
				while(true)
				{
					if (!base._Is_Local ())
					{
						Org.Omg.CORBA.Portable.InputStream _in = null;
						try
						{
							// _get_balance is the wire name of the balance attribute's getter, and
							// true asks the ORB to expect a reply.
							Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("_get_balance", true);
							// _Invoke sends the request and hands back the reply stream. That
							// stream is released in the finally block whether reading succeeds,
							// fails or is retried.
							_in = base._Invoke (_out);
							double __result = _in.Read_Double ();
							return __result;
						}
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{}
						catch (Org.Omg.CORBA.Portable.ApplicationException _x)
						{
							// The balance getter declares no user exceptions, so any application
							// exception is turned into a CORBA UNKNOWN system exception that
							// carries the reported id.
							System.String _id = _x.GetId ();
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
						}
						finally
						{
							// _in is still null here when _Request or _Invoke threw before a reply
							// arrived.
							_ReleaseReply (_in);
						}
					}
					else
					{
						// _opsClass tells the ORB which operations type the servant must support.
						// A null result sends control back to the top of the loop rather than
						// failing the call.
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("_get_balance", _opsClass);
						if (_so == null)
							continue;
						// balance is declared on the bean-specific operations interface, so the
						// servant is cast to it rather than to EJBObjectOperations.
						CustomerProgRefreshOperations _self = (CustomerProgRefreshOperations) _so.servant;
						try
						{
							double balanceRes = _self.balance;
							return balanceRes;
						}
						finally
						{
							// Runs after the servant returns or throws, so every successful
							// _Servant_PreInvoke is paired with exactly one _Servant_PostInvoke.
							// An exception from the servant passes to the caller unchanged.
							base._Servant_PostInvoke (_so);
						}
					}
				}
			}
		}

		public void Remove ()
		{
			while(true)
			{
				if (!base._Is_Local ())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("remove", true);
						_in = base._Invoke (_out);
                        
						// No reply body is read because remove returns nothing. The reply stream
						// is still released in finally.
						return ;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{}
					catch (Org.Omg.CORBA.Portable.ApplicationException _x)
					{
						System.String _id = _x.GetId ();
						// remove declares RemoveEx. When the reply carries that id, the exception
						// is unmarshalled from the reply stream and rethrown typed; any other id
						// becomes UNKNOWN.
						if(_id.Equals(RemoveExHelper.Id()))
							throw RemoveExHelper.Read(_x.GetInputStream());
						throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply (_in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("remove", _opsClass);
					if (_so == null)
						continue;
					// Removal belongs to the general EJBObject contract, so the local servant is
					// called through EJBObjectOperations.
					J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					try
					{
						_self.Remove();
                        
						return ;
					}
					finally
					{
						base._Servant_PostInvoke (_so);
					}
				}
			}
		}

		public Org.Omg.CORBA.Any primaryKey
		{
			get 
			{
				while(true)
				{
					if (!base._Is_Local ())
					{
						Org.Omg.CORBA.Portable.InputStream _in = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("_get_primaryKey", true);
							_in = base._Invoke (_out);
							// The primary key travels as a CORBA Any, read with ObjectHelper, the
							// same helper the home proxy uses to write keys for removal.
							Org.Omg.CORBA.Any __result = J2ee.Java.Lang.ObjectHelper.Read(_in);
							return __result;
						}
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{}
						catch (Org.Omg.CORBA.Portable.ApplicationException _x)
						{
							System.String _id = _x.GetId ();
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
						}
						finally
						{
							_ReleaseReply (_in);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("_get_primaryKey", _opsClass);
						if (_so == null)
							continue;
						EJBObjectOperations _self = (EJBObjectOperations) _so.servant;
						try
						{
							Org.Omg.CORBA.Any primaryKeyRes = _self.primaryKey;
							return primaryKeyRes;
						}
						finally
						{
							base._Servant_PostInvoke (_so);
						}
					}
				}
			}
		}

		public J2ee.Javax.Ejb.EJBHome EJBHome
		{
			get 
			{
				while(true)
				{
					if (!base._Is_Local ())
					{
						Org.Omg.CORBA.Portable.InputStream _in = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("_get_EJBHome", true);
							_in = base._Invoke (_out);
							J2ee.Javax.Ejb.EJBHome __result = J2ee.Javax.Ejb.EJBHomeHelper.Read (_in);
							return __result;
						}
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{}
						catch (Org.Omg.CORBA.Portable.ApplicationException _x)
						{
							System.String _id = _x.GetId ();
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
						}
						finally
						{
							_ReleaseReply (_in);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("_get_EJBHome", _opsClass);
						if (_so == null)
							continue;
						EJBObjectOperations _self = (EJBObjectOperations) _so.servant;
						try
						{
							J2ee.Javax.Ejb.EJBHome EJBHomeRes = _self.EJBHome;
							return EJBHomeRes;
						}
						finally
						{
							base._Servant_PostInvoke (_so);
						}
					}
				}
			}
		}

		public bool IsIdentical (J2ee.Javax.Ejb.EJBObject arg0)
		{
			while(true)
			{
				if (!base._Is_Local ())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("isIdentical", true);
						// The argument must be written after _Request and before _Invoke. Writing
						// it after the invoke would send the request without it.
						EJBObjectHelper.Write (_out, arg0);
						_in = base._Invoke (_out);
						bool __result = _in.Read_Boolean ();
						return __result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{}
					catch (Org.Omg.CORBA.Portable.ApplicationException _x)
					{
						System.String _id = _x.GetId ();
						throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply (_in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("isIdentical", _opsClass);
					if (_so == null)
						continue;
					EJBObjectOperations _self = (EJBObjectOperations) _so.servant;
					try
					{
						// On the local path arg0 is passed straight to the servant without being
						// written to a stream.
						bool __result = _self.IsIdentical(arg0);
						return __result;
					}
					finally
					{
						base._Servant_PostInvoke (_so);
					}
				}
			}
		}

		public J2ee.Javax.Ejb.Handle handle
		{
			get 
			{
				while(true)
				{
					if (!base._Is_Local ())
					{
						Org.Omg.CORBA.Portable.InputStream _in = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("_get_handle", true);
							_in = base._Invoke (_out);
							J2ee.Javax.Ejb.Handle __result = J2ee.Javax.Ejb.HandleHelper.Read (_in);
							return __result;
						}
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{}
						catch (Org.Omg.CORBA.Portable.ApplicationException _x)
						{
							System.String _id = _x.GetId ();
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
						}
						finally
						{
							_ReleaseReply (_in);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("_get_handle", _opsClass);
						if (_so == null)
							continue;
						EJBObjectOperations _self = (EJBObjectOperations) _so.servant;
						try
						{
							J2ee.Javax.Ejb.Handle handleRes = _self.handle;
							return handleRes;
						}
						finally
						{
							base._Servant_PostInvoke (_so);
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Repository ids in the order _Ids reports them: the bean interface first, then EJBObject.
		/// </summary>
		private static string[] __ids = new string[] {"RMI:samples.ejb.bmp.robean.ejb.CustomerProgRefresh:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};
		/// <summary>
		/// The expected servant type, passed to every _Servant_PreInvoke call in this proxy,
		/// including calls for EJBObject members.
		/// </summary>
		private static System.Type _opsClass = typeof (CustomerProgRefreshOperations);

	}
}
