/*
 * Client-side proxy for a CustomerRefresh bean reference: the bean the home proxy's finder
 * returns, offering a balance read plus the standard EJBObject members. It has the same members
 * and call shape as the CustomerProgRefresh proxy but is bound to CustomerRefresh and
 * CustomerRefreshOperations. Each call first asks the base ObjectImpl whether the target is local.
 * If not, it sends a named request and reads the reply stream. If so, it calls a servant borrowed
 * through _Servant_PreInvoke and gives it back through _Servant_PostInvoke. Calls repeat in a loop
 * only after a RemarshalException or when no local servant is available.
 */
using System;
using J2ee.Javax.Ejb;
using J2ee;
using Org.Omg.CORBA;

namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// <h3>RMI/IDL remote interface for the
	/// <code><a href="CustomerRefresh.html">CustomerRefresh
	/// </a></code> EJBean.</h3>
	/// </summary>
	[Serializable]
	public class _CustomerRefreshStub : Org.Omg.CORBA.Portable.ObjectImpl, CustomerRefresh, CustomerRefreshOperations, J2ee.Javax.Ejb.EJBObject, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{

		#region _CustomerRefreshStub Members

		/// <summary>
		/// Returns the shared static id array without copying it.
		/// </summary>
		public override string[] _Ids ()
		{
			return __ids;
		}

		public double balance
		{
			get 
			{
				// Exits only by returning or throwing. The empty RemarshalException catch and the
				// null-servant continue both come back here to retry.
				while(true)
				{
					if (!base._Is_Local ())
					{
						Org.Omg.CORBA.Portable.InputStream _in = null;
						try
						{
							// Names the attribute getter _get_balance and asks for a reply. There
							// are no arguments to write before the invoke.
							Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("_get_balance", true);
							
							_in = base._Invoke (_out);
							
							// The reply body is a single double, read directly from the stream.
							double __result = _in.Read_Double ();							
							return __result;
						}
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{}
						catch (Org.Omg.CORBA.Portable.ApplicationException _x)
						{
							// The getter declares no user exceptions, so any reported id is
							// wrapped in CORBA UNKNOWN.
							System.String _id = _x.GetId ();
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
						}
						finally
						{
							// Releases the reply after a return, a throw or a retry; _in remains
							// null when no reply was received.
							_ReleaseReply (_in);
						}
					}
					else
					{
						// A null ServantObject means no local servant can be used right now. The
						// loop then re-evaluates _Is_Local instead of failing.
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("_get_balance", _opsClass);
						if (_so == null)
							continue;
						// balance comes from the bean-specific operations interface, matching
						// _opsClass.
						CustomerRefreshOperations _self = (CustomerRefreshOperations) _so.servant;
						try
						{
							double balanceRes = _self.balance;
							return balanceRes;
						}
						finally
						{
							// Paired with the preceding successful _Servant_PreInvoke, even when
							// the servant's getter throws.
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
						// remove returns nothing, so the reply is only awaited and never read.
						_in = base._Invoke (_out);
						return ;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{}
					catch (Org.Omg.CORBA.Portable.ApplicationException _x)
					{
						System.String _id = _x.GetId ();
						// RemoveEx is the one declared user exception. It is rebuilt from the
						// reply stream and thrown, and other ids become UNKNOWN.
						if (_id.Equals (RemoveExHelper.Id ()))
							throw RemoveExHelper.Read (_x.GetInputStream ());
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
					// remove is an EJBObject member, so the servant is used through
					// EJBObjectOperations.
					J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					try
					{
						_self.Remove ();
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
							// The key comes back as a CORBA Any, unmarshalled by ObjectHelper.
							Org.Omg.CORBA.Any __result = J2ee.Java.Lang.ObjectHelper.Read (_in);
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
							// The home reference in the reply is read by EJBHomeHelper.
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
						// The other bean reference is marshalled into the request before it is
						// sent, so the comparison is carried out by the receiving side.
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
						// Locally the comparison is delegated to the servant, which receives arg0
						// directly.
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
							// The handle is read from the reply with HandleHelper before the
							// finally block releases the stream.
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
		/// Repository ids in _Ids order: the CustomerRefresh interface first, then EJBObject.
		/// </summary>
		private static string[] __ids = new string[] {"RMI:samples.ejb.bmp.robean.ejb.CustomerRefresh:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};
		/// <summary>
		/// The operations type handed to _Servant_PreInvoke for every local call, whichever
		/// interface the servant is then cast to.
		/// </summary>
		private static System.Type _opsClass = typeof (CustomerRefreshOperations);
	}
}
