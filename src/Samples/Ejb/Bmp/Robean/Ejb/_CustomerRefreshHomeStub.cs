/*
 * Client-side proxy for the CustomerRefreshHome home, used to find CustomerRefresh beans by key,
 * remove beans by key or handle, and read the home's metadata and handle. Each member decides at
 * call time between a remote request built through the base ObjectImpl and a direct call on a
 * local servant borrowed with _Servant_PreInvoke. It retries inside a loop when the ORB asks for
 * the request to be marshalled again or when no local servant is available. Declared user
 * exceptions, FinderEx and RemoveEx, are read back from the reply and rethrown as typed
 * exceptions, and every other user exception becomes CORBA UNKNOWN.
 */
using System;
using J2ee.Javax.Ejb;
using J2ee;
using Org.Omg.CORBA;

namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// <h3>This is the Home interface for the <code>CustomerRefreshHome</code> EJBean.<h3> 
	/// </summary>
	[Serializable]
	public class _CustomerRefreshHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, CustomerRefreshHome, CustomerRefreshHomeOperations, J2ee.Javax.Ejb.EJBHome, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{

		#region _CustomerRefreshHomeStub Members

		/// <summary>
		/// Gives the ORB this proxy's repository ids; the shared static array is returned, not a
		/// copy.
		/// </summary>
		public override string[] _Ids ()
		{
			return __ids;
		}

		public CustomerRefresh FindByPrimaryKey (string arg0)
		{
			// Loops until a return or a throw. A RemarshalException on the remote path or a null
			// servant on the local path starts the call again.
			while(true)
			{
				if (!base._Is_Local ())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("findByPrimaryKey", true);
						// The key string is marshalled with WStringValueHelper, as a boxed wide
						// string.
						Org.Omg.CORBA.WStringValueHelper.Write (_out, arg0);
						_in = base._Invoke (_out);
						// The reply carries the found bean's reference, read back as a
						// CustomerRefresh by CustomerRefreshHelper.
						CustomerRefresh __result = CustomerRefreshHelper.Read (_in);
						return __result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{}
					catch (Org.Omg.CORBA.Portable.ApplicationException _x)
					{
						System.String _id = _x.GetId ();
						// FinderEx is the only user exception this finder declares. A matching id
						// is unmarshalled from the reply and rethrown, and any other id becomes
						// UNKNOWN.
						if(_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
							throw J2ee.Javax.Ejb.FinderExHelper.Read(_x.GetInputStream());
						throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
					}
					finally
					{
						// Runs on success, failure and retry alike; _in is null if nothing was
						// received.
						_ReleaseReply (_in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("findByPrimaryKey", _opsClass);
					if (_so == null)
						continue;
					// Locally the finder is a direct call on the home servant, with no marshalling
					// of the key or the result.
					CustomerRefreshHomeOperations _self = (CustomerRefreshHomeOperations) _so.servant;
					try
					{
						CustomerRefresh __result = _self.FindByPrimaryKey(arg0);
						return __result;
					}
					finally
					{
						base._Servant_PostInvoke (_so);
					}
				}
			}
		}

		/// <summary>
		/// Both Remove overloads share the name remove, so each one goes on the wire under a
		/// distinct operation name that includes its parameter type. The servant side has to
		/// dispatch on these same names.
		/// </summary>
		public void Remove (Org.Omg.CORBA.Any arg0)
		{
			while(true)
			{
				if (!base._Is_Local ())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("remove__java_lang_Object", true);
						// The key is an Any marshalled with ObjectHelper, the same helper the bean
						// proxies use to read primaryKey.
						J2ee.Java.Lang.ObjectHelper.Write (_out, arg0);
						_in = base._Invoke (_out);
						return ;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{}
					catch (Org.Omg.CORBA.Portable.ApplicationException _x)
					{
						System.String _id = _x.GetId ();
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
					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("remove__java_lang_Object", _opsClass);
					if (_so == null)
						continue;
					// Removal is part of the general home contract, so the local servant is used
					// through EJBHomeOperations rather than the bean-specific home operations.
					EJBHomeOperations _self = (EJBHomeOperations) _so.servant;
					try
					{
						_self.Remove(arg0);
						return ;
					}
					finally
					{
						base._Servant_PostInvoke (_so);
					}
				}
			}
		}

		public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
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
							Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("_get_EJBMetaData", true);
							_in = base._Invoke (_out);
							J2ee.Javax.Ejb.EJBMetaData __result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read (_in);
							return __result;
						}
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{}
						catch (Org.Omg.CORBA.Portable.ApplicationException _x)
						{
							System.String _id = _x.GetId ();
							// Reading metadata declares no user exceptions, so any reported id
							// becomes UNKNOWN.
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
						}
						finally
						{
							_ReleaseReply (_in);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("_get_EJBMetaData", _opsClass);
						if (_so == null)
							continue;
						EJBHomeOperations _self = (EJBHomeOperations) _so.servant;
						try
						{
							J2ee.Javax.Ejb.EJBMetaData EJBMetaDataRes = _self.EJBMetaData;
							return EJBMetaDataRes;
						}
						finally
						{
							base._Servant_PostInvoke (_so);
						}
					}
				}
			}
		}

		public void Remove (J2ee.Javax.Ejb.Handle arg0)
		{
			while(true)
			{
				if (!base._Is_Local ())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("remove__javax_ejb_Handle", true);
						// The handle is written after _Request and before _Invoke so it travels in
						// the request body.
						HandleHelper.Write(_out, arg0);
						_in = base._Invoke (_out);
						return ;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{}
					catch (Org.Omg.CORBA.Portable.ApplicationException _x)
					{
						System.String _id = _x.GetId ();
						// Same RemoveEx mapping as the key-based overload; other ids become
						// UNKNOWN.
						if(_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
							throw J2ee.Javax.Ejb.RemoveExHelper.Read(_x.GetInputStream ());
						throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply (_in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("remove__javax_ejb_Handle", _opsClass);
					if (_so == null)
						continue;
					EJBHomeOperations _self = (EJBHomeOperations) _so.servant;
					try
					{
						_self.Remove(arg0);
						return ;
					}
					finally
					{
						base._Servant_PostInvoke (_so);
					}
				}
			}
		}

		public J2ee.Javax.Ejb.HomeHandle homeHandle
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
							Org.Omg.CORBA.Portable.OutputStream _out = base._Request ("_get_homeHandle", true);
							_in = base._Invoke (_out);
							// The home handle is unmarshalled with HomeHandleHelper from the reply
							// before the stream is released.
							J2ee.Javax.Ejb.HomeHandle __result = J2ee.Javax.Ejb.HomeHandleHelper.Read (_in);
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
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke ("_get_homeHandle", _opsClass);
						if (_so == null)
							continue;
						EJBHomeOperations _self = (EJBHomeOperations) _so.servant;
						try
						{
							J2ee.Javax.Ejb.HomeHandle homeHandleRes = _self.homeHandle;
							return homeHandleRes;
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
		/// Repository ids reported by _Ids: the specific home interface first, then EJBHome.
		/// </summary>
		private static string[] __ids = new string[] {"RMI:samples.ejb.bmp.robean.ejb.CustomerRefreshHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};
		/// <summary>
		/// Passed to every _Servant_PreInvoke call as the type the local servant must implement.
		/// </summary>
		private static System.Type _opsClass = typeof (CustomerRefreshHomeOperations);

	}
}
