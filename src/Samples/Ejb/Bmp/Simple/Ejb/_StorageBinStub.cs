/*
 * Client-side proxy for a storage bin object reached over CORBA. Each property or method either
 * sends a request to a remote object or, when the object is in the same process, calls its servant
 * directly. Every member runs the same loop: check _Is_Local, then either marshal with _Request,
 * send with _Invoke and read the reply, or call _Servant_PreInvoke, cast the servant, call it and
 * end with _Servant_PostInvoke. A RemarshalException on the remote path, or a null ServantObject
 * on the local path, restarts the loop. The static _ids_list and _opsType are shared by all
 * instances.
 */
using System;

using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

namespace Samples.Ejb.Bmp.Simple.Ejb
{
	[Serializable]
	public class _StorageBinStub : ObjectImpl, StorageBin
	{
		/// <summary>
		/// Returns the static array itself, so every instance hands out the same two IDs, bean
		/// interface first and EJBObject second.
		/// </summary>
		public override string[] _Ids()
		{
			return _ids_list;
		}

		#region StorageBin Members

		public string widgetId
		{
			get
			{
				// The loop ends only by a return or by an exception other than RemarshalException;
				// each continue starts again at the _Is_Local check, so a retry can take the other
				// path.
				while (true)
				{
					if(!_Is_Local())
					{
						InputStream _in = null;
						try 
						{
							// _get_widgetId is the CORBA wire name for reading the widgetId
							// attribute; true asks for a reply, which _Invoke waits for on the
							// next line.
							OutputStream _out = _Request("_get_widgetId", true);
							_in = _Invoke(_out);
							// The string arrives as a boxed wide-string value, so it is read
							// through WStringValueHelper and not as a plain string.
							string _result = WStringValueHelper.Read(_in);
							return _result;
						} 
						catch (RemarshalException)
						{
							// RemarshalException asks for the request to be marshalled again; the
							// finally block releases the reply first, then the loop starts over.
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex) 
						{
							// This getter declares no user exceptions, so any application
							// exception from the server becomes a CORBA UNKNOWN system exception
							// that carries its repository ID.
							string _id = _ex.GetId();
							throw new UNKNOWN ("Unexpected User Exception: " + _id);
						} 
						finally 
						{
							// Runs on return, retry and throw alike; _in is still null here if
							// _Request or _Invoke threw before a reply stream existed.
							_ReleaseReply(_in);
						}
					} 
					else 
					{
						// Passing _opsType makes the ORB check the servant against
						// StorageBinOperations; a null result means no usable local servant, and
						// the loop retries.
						ServantObject _so = _Servant_PreInvoke("_get_widgetId", _opsType);
						if (null == _so)
							continue;
						try 
						{
							StorageBinOperations _self = (StorageBinOperations) _so.servant;
							return _self.widgetId;
						} 
						finally
						{
							// Pairs every non-null _Servant_PreInvoke with _Servant_PostInvoke,
							// even when the servant's getter throws.
							_Servant_PostInvoke(_so);
						}
					}
				}
			}
		}

		public int quantity
		{
			get
			{
				while (true)
				{
					if(!_Is_Local())
					{
						InputStream _in = null;
						try 
						{
							OutputStream _out = _Request("_get_quantity", true);
							_in = _Invoke(_out);
							// The IDL long is 32 bits on the wire, which matches a C# int.
							int _result = _in.Read_Long();
							return _result;
						} 
						catch (RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex) 
						{
							string _id = _ex.GetId();
							throw new UNKNOWN ("Unexpected User Exception: " + _id);
						} 
						finally 
						{
							_ReleaseReply(_in);
						}
					} 
					else 
					{
						ServantObject _so = _Servant_PreInvoke("_get_quantity", _opsType);
						if (null == _so)
							continue;
						try 
						{
							StorageBinOperations _self = (StorageBinOperations) _so.servant;
							return _self.quantity;
						} 
						finally
						{
							_Servant_PostInvoke(_so);
						}
					}
				}
			}
		}

		#endregion

		#region EJBObject Members

		public void Remove()
		{
			while (true)
			{
				if(!_Is_Local())
				{
					InputStream _in = null;
					try 
					{
						OutputStream _out = _Request("remove", true);
						_in = _Invoke(_out);
						return;
					} 
					catch (RemarshalException)
					{
						continue;
					} 
					catch (Org.Omg.CORBA.Portable.ApplicationException _ex) 
					{
						string _id = _ex.GetId ();
						// remove declares only RemoveEx: a matching repository ID rebuilds that
						// exception from the reply stream and throws it, and any other ID becomes
						// UNKNOWN.
						if(_id.Equals (J2ee.Javax.Ejb.RemoveExHelper.Id ()))
							throw J2ee.Javax.Ejb.RemoveExHelper.Read (_ex.GetInputStream ());
						else
							throw new UNKNOWN ("Unexpected User Exception: " + _id);
					} 
					finally 
					{
						_ReleaseReply(_in);
					}
				} 
				else 
				{
					ServantObject _so = _Servant_PreInvoke("remove", _opsType);
					if (null == _so)
						continue;
					try 
					{
						// Remove is declared on EJBObjectOperations, so the servant is cast to
						// that interface here, not to the type named by _opsType.
						J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
						_self.Remove();
					} 
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
				// Reached only after a local call finishes; without this return the while loop
				// would run the removal again.
				return;
			}
		}

		public Org.Omg.CORBA.Any primaryKey
		{
			get
			{
				while (true)
				{
					if(!_Is_Local())
					{
						InputStream _in = null;
						try 
						{
							OutputStream _out = _Request("_get_primaryKey", true);
							_in = _Invoke(_out);
							// The key is sent as a Java object value and read by ObjectHelper into
							// a CORBA Any, so callers must extract the concrete key from it.
							Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_in);
							return _result;
						} 
						catch (RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex) 
						{
							string _id = _ex.GetId();
							throw new UNKNOWN ("Unexpected User Exception: " + _id);
						} 
						finally 
						{
							_ReleaseReply(_in);
						}
					} 
					else 
					{
						ServantObject _so = _Servant_PreInvoke("_get_primaryKey", _opsType);
						if (null == _so)
							continue;
						try 
						{
							J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
							return _self.primaryKey;
						} 
						finally
						{
							_Servant_PostInvoke(_so);
						}
					}
				}
			}
		}

		public J2ee.Javax.Ejb.EJBHome EJBHome
		{
			get
			{
				while (true)
				{
					if(!_Is_Local())
					{
						InputStream _in = null;
						try 
						{
							OutputStream _out = _Request("_get_EJBHome", true);
							_in = _Invoke(_out);
							J2ee.Javax.Ejb.EJBHome _result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_in);
							return _result;
						} 
						catch (RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex) 
						{
							string _id = _ex.GetId();
							throw new UNKNOWN ("Unexpected User Exception: " + _id);
						} 
						finally 
						{
							_ReleaseReply(_in);
						}
					} 
					else 
					{
						ServantObject _so = _Servant_PreInvoke("_get_EJBHome", _opsType);
						if (null == _so)
							continue;
						try 
						{
							J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
							return _self.EJBHome;
						} 
						finally
						{
							_Servant_PostInvoke(_so);
						}
					}
				}
			}
		}

		public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
		{
			while (true)
			{
				if(!_Is_Local())
				{
					InputStream _in = null;
					try 
					{
						OutputStream _out = _Request("isIdentical", true);
						// The argument is written after the request header and before _Invoke; the
						// server reads it in this same order.
						J2ee.Javax.Ejb.EJBObjectHelper.Write(_out, arg0);
						_in = _Invoke(_out);
						bool _result = _in.Read_Boolean();
						return _result;
					} 
					catch (RemarshalException)
					{
						continue;
					} 
					catch (Org.Omg.CORBA.Portable.ApplicationException _ex) 
					{
						string _id = _ex.GetId();
						throw new UNKNOWN ("Unexpected User Exception: " + _id);
					} 
					finally 
					{
						_ReleaseReply(_in);
					}
				} 
				else 
				{
					ServantObject _so = _Servant_PreInvoke("isIdentical", _opsType);
					if (null == _so)
						continue;
					try 
					{
						J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
						// Locally the EJBObject reference is passed straight to the servant
						// without marshalling.
						return _self.IsIdentical(arg0);
					} 
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		public J2ee.Javax.Ejb.Handle handle
		{
			get
			{
				while (true)
				{
					if(!_Is_Local())
					{
						InputStream _in = null;
						try 
						{
							OutputStream _out = _Request("_get_handle", true);
							_in = _Invoke(_out);
							// The handle is read from the reply through HandleHelper; on the local
							// path the servant's own handle object is returned instead.
							J2ee.Javax.Ejb.Handle _result = J2ee.Javax.Ejb.HandleHelper.Read(_in);
							return _result;
						} 
						catch (RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex) 
						{
							string _id = _ex.GetId();
							throw new UNKNOWN ("Unexpected User Exception: " + _id);
						} 
						finally 
						{
							_ReleaseReply(_in);
						}
					} 
					else 
					{
						ServantObject _so = _Servant_PreInvoke("_get_handle", _opsType);
						if (null == _so)
							continue;
						try 
						{
							J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
							return _self.handle;
						} 
						finally
						{
							_Servant_PostInvoke(_so);
						}
					}
				}
			}
		}

		#endregion

		#region ObjectImpl Members

		/// <summary>
		/// RMI-style repository IDs, bean interface first and EJBObject base second, which is the
		/// order _Ids reports.
		/// </summary>
		private static string[] _ids_list = 
		{
			"RMI:samples.ejb.bmp.simple.ejb.StorageBin:0000000000000000",
			"RMI:javax.ejb.EJBObject:0000000000000000"
		};

		/// <summary>
		/// Handed to every _Servant_PreInvoke call so the ORB can check that a local servant
		/// implements StorageBinOperations.
		/// </summary>
		private static System.Type _opsType = typeof(StorageBinOperations);

		#endregion
	}
}
