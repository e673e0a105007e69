/*
 * Client-side proxy for a single widget object reached over CORBA. It reads the widget's price and
 * description and carries the standard EJB object operations. Each member decides per attempt
 * whether the target is remote or local. Remote calls marshal a request, invoke it, read the typed
 * result and always release the reply. Local calls fetch the servant with _Servant_PreInvoke, use
 * it directly and release it with _Servant_PostInvoke. RemarshalException or a null ServantObject
 * makes the loop try again; server user exceptions that are not declared are reported as UNKNOWN.
 */
using System;

using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

namespace Samples.Ejb.Bmp.Simple.Ejb
{
	[Serializable]
	public class _WidgetStub : ObjectImpl, Widget
	{
		/// <summary>
		/// All instances return the same static array, whose order is Widget then EJBObject.
		/// </summary>
		public override string[] _Ids()
		{
			return _ids_list;
		}

		#region Widget Members

		public double price
		{
			get
			{
				// Each pass re-checks _Is_Local, so a retried call may take the other path.
				while (true)
				{
					if(!_Is_Local())
					{
						InputStream _in = null;
						try 
						{
							// _get_price is the wire name for the price attribute getter; true
							// means a reply is expected.
							OutputStream _out = _Request("_get_price", true);
							_in = _Invoke(_out);
							// The IDL double is read as an 8-byte floating value, matching a C#
							// double.
							double _result = _in.Read_Double();
							return _result;
						} 
						catch (RemarshalException)
						{
							// On RemarshalException the finally block releases the reply, then the
							// request is rebuilt from scratch.
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex) 
						{
							// price declares no user exceptions, so any application exception
							// becomes UNKNOWN with the server's repository ID in its message.
							string _id = _ex.GetId ();
							throw new UNKNOWN ("Unexpected User Exception: " + _id);
						} 
						finally 
						{
							// Called even when no reply was obtained, in which case _in is still
							// null.
							_ReleaseReply(_in);
						}
					} 
					else 
					{
						// _opsType lets the ORB check the servant against WidgetOperations; a null
						// return restarts the loop.
						ServantObject _so = _Servant_PreInvoke("_get_price", _opsType);
						if (null == _so)
							continue;
						try 
						{
							WidgetOperations _self = (WidgetOperations) _so.servant;
							return _self.price;
						} 
						finally
						{
							// Releases the servant obtained above, whether the getter returned or
							// threw.
							_Servant_PostInvoke(_so);
						}
					}
				}
			}
		}

		public string description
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
							OutputStream _out = _Request("_get_description", true);
							_in = _Invoke(_out);
							// The description arrives as a boxed wide-string value and is read
							// with WStringValueHelper.
							string _result = WStringValueHelper.Read(_in);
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
						ServantObject _so = _Servant_PreInvoke("_get_description", _opsType);
						if (null == _so)
							continue;
						try 
						{
							WidgetOperations _self = (WidgetOperations) _so.servant;
							return _self.description;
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
						// No arguments follow the header; the reply body is empty, so nothing is
						// read before returning.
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
						// RemoveEx is rebuilt from the reply stream and thrown as its own type;
						// other IDs become UNKNOWN.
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
						// The servant is cast to EJBObjectOperations because that interface
						// declares Remove.
						J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
						_self.Remove();
					} 
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
				// Exits after the local call; without this the loop would repeat the removal.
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
							// The primary key is read by ObjectHelper as a CORBA Any holding a
							// Java object value.
							Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_in);
							return _result;
						} 
						catch (RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex) 
						{
							string _id = _ex.GetId ();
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
							// The reply holds a home reference that EJBHomeHelper turns into an
							// EJBHome proxy.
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
						// The other EJBObject is written as a reference before _Invoke; the
						// boolean answer is the only thing in the reply.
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
						// Locally the reference is handed to the servant without marshalling.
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
							// HandleHelper reads the handle from the reply; the local path returns
							// the servant's own handle.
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
		/// RMI-style repository IDs for Widget and its EJBObject base, in the order _Ids reports.
		/// </summary>
		private static string[] _ids_list = 
		{
			"RMI:samples.ejb.bmp.simple.ejb.Widget:0000000000000000",
			"RMI:javax.ejb.EJBObject:0000000000000000"
		};

		/// <summary>
		/// Passed to every _Servant_PreInvoke so only a servant implementing WidgetOperations is
		/// used locally.
		/// </summary>
		private static System.Type _opsType = typeof(WidgetOperations);

		#endregion
	}
}
