/*
 * Client-side proxy for a widget home reached over CORBA. It creates and finds widgets and exposes
 * the EJB home operations: removal by key or by handle, metadata and the home handle. Each member
 * loops: if the object is remote it marshals arguments into a request, sends it and unmarshals the
 * reply; if it is local it calls the servant between _Servant_PreInvoke and _Servant_PostInvoke.
 * RemarshalException or a null ServantObject sends control back to the top of the loop. Declared
 * user exceptions are matched by repository ID and rethrown; any other becomes UNKNOWN.
 */
using System;

using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

namespace Samples.Ejb.Bmp.Simple.Ejb
{
	[Serializable]
	public class _WidgetHomeStub : ObjectImpl, WidgetHome
	{
		/// <summary>
		/// Hands out the shared static ID array: WidgetHome first, then EJBHome.
		/// </summary>
		public override string[] _Ids()
		{
			return _ids_list;
		}

		#region WidgetHome Members

		public Widget Create(string arg0, string arg1, double arg2)
		{
			// Loops until a reply or a local result is returned, or an exception other than
			// RemarshalException escapes.
			while (true)
			{
				if(!_Is_Local())
				{
					InputStream _in = null;
					try 
					{
						// The three arguments are written in declaration order after the request
						// header; the server reads them back in that exact sequence.
						OutputStream _out = _Request("create", true);
						// Both strings go out as boxed wide-string values, so a null string can be
						// marshalled as a value rather than as text.
						WStringValueHelper.Write(_out, arg0);
						WStringValueHelper.Write(_out, arg1);
						_out.Write_Double(arg2);
						_in = _Invoke(_out);
						// The reply is an object reference that WidgetHelper turns into a Widget
						// proxy.
						Widget _result = WidgetHelper.Read(_in);
						return _result;
					} 
					catch (RemarshalException)
					{
						continue;
					} 
					catch (Org.Omg.CORBA.Portable.ApplicationException _ex) 
					{
						string _id = _ex.GetId ();
						// create declares only CreateEx; its repository ID selects rebuilding that
						// exception from the reply stream, and every other ID becomes UNKNOWN.
						if(_id.Equals (J2ee.Javax.Ejb.CreateExHelper.Id ()))
							throw J2ee.Javax.Ejb.CreateExHelper.Read (_ex.GetInputStream ());
						else
							throw new UNKNOWN ("Unexpected User Exception: " + _id);
					} 
					finally 
					{
						// _in stays null if the failure happened before _Invoke returned.
						_ReleaseReply(_in);
					}
				} 
				else 
				{
					// A null ServantObject means no local servant can take the call, so the loop
					// retries and may go remote.
					ServantObject _so = _Servant_PreInvoke("create", _opsType);
					if (null == _so)
						continue;
					try 
					{
						WidgetHomeOperations _self = (WidgetHomeOperations) _so.servant;
						return _self.Create(arg0, arg1, arg2);
					} 
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		public Widget FindByPrimaryKey(string arg0)
		{
			while (true)
			{
				if(!_Is_Local())
				{
					InputStream _in = null;
					try 
					{
						OutputStream _out = _Request("findByPrimaryKey", true);
						WStringValueHelper.Write(_out, arg0);
						_in = _Invoke(_out);
						Widget _result = WidgetHelper.Read(_in);
						return _result;
					} 
					catch (RemarshalException)
					{
						continue;
					} 
					catch (Org.Omg.CORBA.Portable.ApplicationException _ex) 
					{
						string _id = _ex.GetId ();
						// The finder's declared FinderEx is rebuilt and thrown; any other user
						// exception becomes UNKNOWN.
						if(_id.Equals (J2ee.Javax.Ejb.FinderExHelper.Id ()))
							throw J2ee.Javax.Ejb.FinderExHelper.Read (_ex.GetInputStream ());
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
					ServantObject _so = _Servant_PreInvoke("findByPrimaryKey", _opsType);
					if (null == _so)
						continue;
					try 
					{
						WidgetHomeOperations _self = (WidgetHomeOperations) _so.servant;
						return _self.FindByPrimaryKey(arg0);
					} 
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		#endregion

		#region EJBHome Members

		public void Remove(Org.Omg.CORBA.Any arg0)
		{
			while (true)
			{
				if(!_Is_Local())
				{
					InputStream _in = null;
					try 
					{
						// remove is overloaded, so the wire name carries the parameter type; this
						// form takes a key sent as a Java object.
						OutputStream _out = _Request("remove__java_lang_Object", true);
						// The key is passed as a CORBA Any and written through ObjectHelper.
						J2ee.Java.Lang.ObjectHelper.Write(_out, arg0);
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
						// Only RemoveEx is mapped to its own exception type for this overload.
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
					ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object", _opsType);
					if (null == _so)
						continue;
					try 
					{
						J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
						_self.Remove(arg0);
					} 
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
				// Reached after a local removal completes; without it the while loop would call
				// Remove again.
				return;
			}
		}

		public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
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
							OutputStream _out = _Request("_get_EJBMetaData", true);
							_in = _Invoke(_out);
							// Metadata comes back as a value read by EJBMetaDataHelper.
							J2ee.Javax.Ejb.EJBMetaData _result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_in);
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
						ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData", _opsType);
						if (null == _so)
							continue;
						try 
						{
							J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
							return _self.EJBMetaData;
						} 
						finally
						{
							_Servant_PostInvoke(_so);
						}
					}
				}
			}
		}

		public void Remove(J2ee.Javax.Ejb.Handle arg0)
		{
			while (true)
			{
				if(!_Is_Local())
				{
					InputStream _in = null;
					try 
					{
						// The second remove overload, named with its Handle parameter type so the
						// server can tell it from removal by key.
						OutputStream _out = _Request("remove__javax_ejb_Handle", true);
						J2ee.Javax.Ejb.HandleHelper.Write(_out, arg0);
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
					ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle", _opsType);
					if (null == _so)
						continue;
					try 
					{
						J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
						_self.Remove(arg0);
					} 
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
				// Stops the loop once the local Remove has run.
				return;
			}
		}

		public J2ee.Javax.Ejb.HomeHandle homeHandle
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
							OutputStream _out = _Request("_get_homeHandle", true);
							_in = _Invoke(_out);
							// On the remote path the home handle is read with HomeHandleHelper;
							// locally the servant's own object is returned.
							J2ee.Javax.Ejb.HomeHandle _result = J2ee.Javax.Ejb.HomeHandleHelper.Read(_in);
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
						ServantObject _so = _Servant_PreInvoke("_get_homeHandle", _opsType);
						if (null == _so)
							continue;
						try 
						{
							J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
							return _self.homeHandle;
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
		/// RMI-style repository IDs, WidgetHome first and its EJBHome base second, the order _Ids
		/// returns.
		/// </summary>
		private static string[] _ids_list = 
		{
			"RMI:samples.ejb.bmp.simple.ejb.WidgetHome:0000000000000000",
			"RMI:javax.ejb.EJBHome:0000000000000000"
		};

		/// <summary>
		/// Tells _Servant_PreInvoke which operations interface a local servant must implement.
		/// </summary>
		private static System.Type _opsType = typeof(WidgetHomeOperations);

		#endregion
	}
}
