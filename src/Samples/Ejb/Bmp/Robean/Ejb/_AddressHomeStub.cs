/*
 * Client-side stub for a remote AddressHome; each operation runs the same retry loop and picks a
 * remote or a local path on every pass. Remotely it opens a request named after the operation,
 * writes the arguments, invokes, reads the result and releases the reply in a finally block. A
 * RemarshalException sends the request again, and an ApplicationException is rethrown as the
 * declared EJB exception when its id matches, otherwise as UNKNOWN. Locally it asks for the
 * servant with _opsType, calls it directly and hands it back with _Servant_PostInvoke; a null
 * servant restarts the loop.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb {
	using System;
	using J2ee.Javax.Ejb;
	[Serializable]
	public class _AddressHomeStub  : Org.Omg.CORBA.Portable.ObjectImpl, AddressHome
	{
		public override string[] _Ids()
		{
			return _ids_list;
		}

		/// <summary>
		/// Repository ids returned by _Ids: the AddressHome interface first, then EJBHome, whose
		/// operations this stub also carries.
		/// </summary>
		private static string[] _ids_list = new string[] {"RMI:samples.ejb.bmp.robean.ejb.AddressHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};
		/// <summary>
		/// The expected servant type passed to _Servant_PreInvoke; each local path then casts the
		/// servant to AddressHomeOperations or EJBHomeOperations.
		/// </summary>
		private static System.Type _opsType = typeof(AddressHomeOperations);
		public Address FindByPrimaryKey(System.String arg0)
		{
			while(true)
			{
				if(!base._Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try
					{
						// true asks for a reply; the operation name must match the one the server
						// dispatches on.
						Org.Omg.CORBA.Portable.OutputStream _output = base._Request("findByPrimaryKey", true);
						// The key string goes out as a boxed wide string value, not as a plain
						// string.
						Org.Omg.CORBA.WStringValueHelper.Write(_output, arg0);
						_input = base._Invoke(_output);
						Address _arg_result = AddressHelper.Read(_input);
						return _arg_result;
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException _)
					{
						// The reply is released by the finally block, and the whole request is
						// built again on the next pass.
						continue;
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
					{
						string _id = _ex.GetId();
						// FinderEx is the only user exception this operation declares; any other
						// id becomes UNKNOWN with the id in its message.
						if(_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
						{
							throw J2ee.Javax.Ejb.FinderExHelper.Read(_ex.GetInputStream());
						}
						else
						{
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						}


					}
					finally
					{
						base._ReleaseReply(_input);
					}
				}
				else // local invocation
				{

				Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("findByPrimaryKey", _opsType);
				// No servant was handed out, so the loop starts over and re-checks _Is_Local,
				// which may send the call down the remote path instead.
				if(_so == null)
					continue;
				AddressHomeOperations _localServant = (AddressHomeOperations) _so.servant;
				try
				{
					Address _localResult = _localServant.FindByPrimaryKey( arg0);
					return _localResult;
				}
				finally
				{
					base._Servant_PostInvoke(_so);				
				}

				}
			    break;
			}
			return (Address)null;
		}

		public void Remove(Org.Omg.CORBA.Any arg0)
		{
			while(true)
			{
				if(!base._Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try
					{
						// The overload taking Object is told apart from the Handle overload by the
						// parameter type in the operation name: remove__java_lang_Object versus
						// remove__javax_ejb_Handle.
						Org.Omg.CORBA.Portable.OutputStream _output = base._Request("remove__java_lang_Object", true);
						// The Any is marshalled as a java.lang.Object through ObjectHelper.
						J2ee.Java.Lang.ObjectHelper.Write(_output, arg0);
						_input = base._Invoke(_output);
						// Nothing is read from a void reply; returning still runs the finally
						// block that releases it.
						return;
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException _)
					{
						continue;
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
					{
						string _id = _ex.GetId();
						if(_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
						{
							throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
						}
						else
						{
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						}


					}
					finally
					{
						base._ReleaseReply(_input);
					}
				}
				else // local invocation
				{

				Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("remove__java_lang_Object", _opsType);
				if(_so == null)
					continue;
				// Remove is an EJBHome operation, so the servant is used through EJBHomeOperations
				// here rather than AddressHomeOperations.
				J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
				try
				{
					_localServant.Remove( arg0);
				}
				finally
				{
					base._Servant_PostInvoke(_so);				
				}

				}
			    // Reached after the local Remove finishes, because a void call has no value to
			    // return from inside the loop.
			    break;
			}
		}

		public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local())
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try
						{
							// The EJBMetaData getter travels as the attribute operation
							// _get_EJBMetaData.
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_EJBMetaData", true);
							_input = base._Invoke(_output);
							J2ee.Javax.Ejb.EJBMetaData _arg_result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_input);
							return _arg_result;
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException _)
						{
							continue;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							string _id = _ex.GetId();
							// The getter declares no user exceptions, so any ApplicationException
							// is reported as UNKNOWN.
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);


						}
						finally
						{
							base._ReleaseReply(_input);
						}
					}
					else // local invocation
					{

					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_EJBMetaData", _opsType);
					if(_so == null)
						continue;
					J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
					try
					{
						J2ee.Javax.Ejb.EJBMetaData _localResult = _localServant.EJBMetaData;
						return _localResult;
					}
					finally
					{
						base._Servant_PostInvoke(_so);				
					}

					}
				    break;
				}
				return (J2ee.Javax.Ejb.EJBMetaData)null;
			}
		}

		public void Remove(J2ee.Javax.Ejb.Handle arg0)
		{
			while(true)
			{
				if(!base._Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try
					{
						// The Handle overload of Remove, which can throw the same RemoveEx as the
						// Object overload.
						Org.Omg.CORBA.Portable.OutputStream _output = base._Request("remove__javax_ejb_Handle", true);
						J2ee.Javax.Ejb.HandleHelper.Write(_output, arg0);
						_input = base._Invoke(_output);
						return;
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException _)
					{
						continue;
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
					{
						string _id = _ex.GetId();
						if(_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
						{
							throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
						}
						else
						{
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						}


					}
					finally
					{
						base._ReleaseReply(_input);
					}
				}
				else // local invocation
				{

				Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("remove__javax_ejb_Handle", _opsType);
				if(_so == null)
					continue;
				J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
				try
				{
					_localServant.Remove( arg0);
				}
				finally
				{
					base._Servant_PostInvoke(_so);				
				}

				}
			    break;
			}
		}

		public J2ee.Javax.Ejb.HomeHandle homeHandle
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local())
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try
						{
							// homeHandle is fetched through the attribute operation
							// _get_homeHandle, with no arguments written.
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_homeHandle", true);
							_input = base._Invoke(_output);
							J2ee.Javax.Ejb.HomeHandle _arg_result = J2ee.Javax.Ejb.HomeHandleHelper.Read(_input);
							return _arg_result;
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException _)
						{
							continue;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							string _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);


						}
						finally
						{
							base._ReleaseReply(_input);
						}
					}
					else // local invocation
					{

					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_homeHandle", _opsType);
					if(_so == null)
						continue;
					J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
					try
					{
						J2ee.Javax.Ejb.HomeHandle _localResult = _localServant.homeHandle;
						return _localResult;
					}
					finally
					{
						base._Servant_PostInvoke(_so);				
					}

					}
				    break;
				}
				return (J2ee.Javax.Ejb.HomeHandle)null;
			}
		}

	}
}
