/*
 * Acts as the client-side proxy for the dormitory home. Each member either marshals a named
 * operation into a CORBA request and unmarshals the reply, or, when the target is in the same
 * process, hands the call to the local servant. Every member runs the same loop. _Is_Local picks
 * the path, and a RemarshalException or a null servant object restarts the attempt. The reply
 * stream, or a servant object once obtained, is released in a finally block. Declared user
 * exceptions are rebuilt from the reply by their helper, and any other application exception id
 * becomes an UNKNOWN system exception.
 */
using Org.Omg.CORBA;
using J2ee.Java.Lang;
using J2ee.Java.Util;
using J2ee.Javax.Ejb;

[System.Serializable]
public class _DormitoryHomeStub: Org.Omg.CORBA.Portable.ObjectImpl, DormitoryHome, DormitoryHomeOperations, J2ee.Javax.Ejb.EJBHome, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
	/// <summary>
	/// Returns the shared static list of repository ids, which is what this proxy reports as the
	/// types it supports.
	/// </summary>
	override public System.String[] _Ids()
	{
		return _ids_list;
	}

	// Type-specific CORBA::Object operations
	private static string[] _ids_list = new System.String[]
	{
		"RMI:DormitoryHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"
	}
	;
	/// <summary>
	/// Passed to every _Servant_PreInvoke call as the expected operations type, even in members
	/// that then cast the servant to EJBHomeOperations.
	/// </summary>
	private static System.Type _opsType = typeof(DormitoryHomeOperations);

	/// <summary>
	/// Sends the "create" operation with arg0 written as a wide-string value and reads back a
	/// Dormitory reference; on the local path the same string goes straight to the servant.
	/// </summary>
	public  Dormitory Create(System.String arg0)
	{
		// The loop repeats only when the ORB asks for remarshalling or no local servant object is
		// available; every successful path leaves it with return.
		while (true)
		{
			if (!this._Is_Local())
			{
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try
				{
					// The true argument means a reply is expected, so _Invoke waits and returns
					// the reply stream the result is read from.
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("create", true);
					WStringValueHelper.Write(_output, arg0);
					_input = this._Invoke(_output);
					Dormitory _result = DormitoryHelper.Read(_input);
					return _result;
				}
				catch (Org.Omg.CORBA.Portable.RemarshalException)
				{
					// A continue inside the try still runs the finally block, so this reply is
					// released before the request is rebuilt from scratch.
					continue;
				}
				catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
				{
					System.String _id = _exception.GetId();
					// Only the create exception declared for this operation is rebuilt from the
					// reply and rethrown; an id "X" that does not match gives UNKNOWN with the
					// message "Unexpected User Exception: X".
					if (_id.Equals(CreateExHelper.Id()))
						throw CreateExHelper.Read(_exception.GetInputStream());
					else
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
				}
				finally 
				{
					// _input is still null here when the failure happened before _Invoke returned.
					this._ReleaseReply(_input);
				}
			}
			else
			{
				// The ORB returns null when the call cannot be served in-process, and the loop
				// then starts over and rechecks _Is_Local.
				Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("create", _opsType);
				if (_so == null)
					continue;
				else
				{
					DormitoryHomeOperations _localServant = (DormitoryHomeOperations)_so.servant;
					Dormitory _result;
					try
					{
						// The local branch has no catch, so servant exceptions propagate unchanged
						// instead of being mapped to UNKNOWN.
						_result = _localServant.Create(arg0);
					}
					finally
					{
						// Every non-null PreInvoke needs its PostInvoke, so the call sits in
						// finally and runs even when the servant throws.
						this._Servant_PostInvoke(_so);
					}
					return _result;
				}

			}
		}
	
	}

	/// <summary>
	/// The key travels as a wide-string value under findByPrimaryKey, and a finder exception in the
	/// reply is rethrown through FinderExHelper.
	/// </summary>
	public  Dormitory FindByPrimaryKey(System.String arg0)
	{
		while (true)
		{
			if (!this._Is_Local())
			{
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("findByPrimaryKey", true);
					WStringValueHelper.Write(_output, arg0);
					_input = this._Invoke(_output);
					Dormitory _result = DormitoryHelper.Read(_input);
					return _result;
				}
				catch (Org.Omg.CORBA.Portable.RemarshalException)
				{
					continue;
				}
				catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
				{
					System.String _id = _exception.GetId();
					if (_id.Equals(FinderExHelper.Id()))
						throw FinderExHelper.Read(_exception.GetInputStream());
					else
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
				}
				finally 
				{
					this._ReleaseReply(_input);
				}
			}
			else
			{
				Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("findByPrimaryKey", _opsType);
				if (_so == null)
					continue;
				else
				{
					DormitoryHomeOperations _localServant = (DormitoryHomeOperations)_so.servant;
					Dormitory _result;
					try
					{
						_result = _localServant.FindByPrimaryKey(arg0);
					}
					finally
					{
						this._Servant_PostInvoke(_so);
					}
					return _result;
				}

			}
		}
	
	}

	/// <summary>
	/// No arguments are written, so the request carries only the operation name, and the reply is
	/// read as a collection.
	/// </summary>
	public  J2ee.Java.Util.Collection FindAll()
	{
		while (true)
		{
			if (!this._Is_Local())
			{
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("findAll", true);
					_input = this._Invoke(_output);
					J2ee.Java.Util.Collection _result = CollectionHelper.Read(_input);
					return _result;
				}
				catch (Org.Omg.CORBA.Portable.RemarshalException)
				{
					continue;
				}
				catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
				{
					System.String _id = _exception.GetId();
					if (_id.Equals(FinderExHelper.Id()))
						throw FinderExHelper.Read(_exception.GetInputStream());
					else
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
				}
				finally 
				{
					this._ReleaseReply(_input);
				}
			}
			else
			{
				Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("findAll", _opsType);
				if (_so == null)
					continue;
				else
				{
					DormitoryHomeOperations _localServant = (DormitoryHomeOperations)_so.servant;
					J2ee.Java.Util.Collection _result;
					try
					{
						_result = _localServant.FindAll();
					}
					finally
					{
						this._Servant_PostInvoke(_so);
					}
					return _result;
				}

			}
		}
	
	}

	/// <summary>
	/// CORBA operation names cannot be overloaded, so the two Remove overloads go out as
	/// remove__java_lang_Object and remove__javax_ejb_Handle.
	/// </summary>
	public  void Remove(Org.Omg.CORBA.Any arg0)
	{
		while (true)
		{
			if (!this._Is_Local())
			{
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("remove__java_lang_Object", true);
					ObjectHelper.Write(_output, arg0);
					// The reply carries no value and is kept only so the finally block can release
					// it.
					_input = this._Invoke(_output);
					return ;
				}
				catch (Org.Omg.CORBA.Portable.RemarshalException)
				{
					continue;
				}
				catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
				{
					System.String _id = _exception.GetId();
					if (_id.Equals(RemoveExHelper.Id()))
						throw RemoveExHelper.Read(_exception.GetInputStream());
					else
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
				}
				finally 
				{
					this._ReleaseReply(_input);
				}
			}
			else
			{
				Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("remove__java_lang_Object", _opsType);
				if (_so == null)
					continue;
				else
				{
					J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
					try
					{
						_localServant.Remove(arg0);
					}
					finally
					{
						this._Servant_PostInvoke(_so);
					}
					return ;
				}

			}
		}
	
	}

	/// <summary>
	/// This getter maps to the attribute operation _get_EJBMetaData, which declares no user
	/// exception, so every application exception id ends as UNKNOWN.
	/// </summary>
	public  J2ee.Javax.Ejb.EJBMetaData EJBMetaData
	{
		get
		{
			while (true)
			{
				if (!this._Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_EJBMetaData", true);
						_input = this._Invoke(_output);
						J2ee.Javax.Ejb.EJBMetaData _result = EJBMetaDataHelper.Read(_input);
						return _result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
					{
						System.String _id = _exception.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					finally 
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_EJBMetaData", _opsType);
					if (_so == null)
						continue;
					else
					{
						J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
						J2ee.Javax.Ejb.EJBMetaData _result;
						try
						{
							_result = _localServant.EJBMetaData;
						}
						finally
						{
							this._Servant_PostInvoke(_so);
						}
						return _result;
					}

				}
			}
		}
	
	}

	public  void Remove(J2ee.Javax.Ejb.Handle arg0)
	{
		while (true)
		{
			if (!this._Is_Local())
			{
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("remove__javax_ejb_Handle", true);
					HandleHelper.Write(_output, arg0);
					_input = this._Invoke(_output);
					return ;
				}
				catch (Org.Omg.CORBA.Portable.RemarshalException)
				{
					continue;
				}
				catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
				{
					System.String _id = _exception.GetId();
					if (_id.Equals(RemoveExHelper.Id()))
						throw RemoveExHelper.Read(_exception.GetInputStream());
					else
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
				}
				finally 
				{
					this._ReleaseReply(_input);
				}
			}
			else
			{
				Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("remove__javax_ejb_Handle", _opsType);
				if (_so == null)
					continue;
				else
				{
					J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
					try
					{
						_localServant.Remove(arg0);
					}
					finally
					{
						this._Servant_PostInvoke(_so);
					}
					return ;
				}

			}
		}
	
	}

	/// <summary>
	/// Like EJBMetaData, this getter calls a _get_ operation with no declared user exception and
	/// returns the handle read by HomeHandleHelper.
	/// </summary>
	public  J2ee.Javax.Ejb.HomeHandle homeHandle
	{
		get
		{
			while (true)
			{
				if (!this._Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_homeHandle", true);
						_input = this._Invoke(_output);
						J2ee.Javax.Ejb.HomeHandle _result = HomeHandleHelper.Read(_input);
						return _result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
					{
						System.String _id = _exception.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					finally 
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_homeHandle", _opsType);
					if (_so == null)
						continue;
					else
					{
						J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
						J2ee.Javax.Ejb.HomeHandle _result;
						try
						{
							_result = _localServant.homeHandle;
						}
						finally
						{
							this._Servant_PostInvoke(_so);
						}
						return _result;
					}

				}
			}
		}
	
	}

} // class _DormitoryHomeStub
