/*
 * Acts as the client-side proxy for a dormitory entity, exposing its students and name alongside
 * the EJB object members. Those members are primary key, home, handle, removal and identity
 * comparison. Each member either sends a CORBA request (getters use _get_ names) and unmarshals
 * the reply, or passes the call to an in-process servant obtained from _Servant_PreInvoke. A
 * RemarshalException or a null servant object makes the loop try again. The reply stream, or an
 * acquired servant object, is released in finally. Only Remove recognises a declared user
 * exception; elsewhere any application exception becomes UNKNOWN.
 */
using Org.Omg.CORBA;
using J2ee.Java.Lang;
using J2ee.Java.Util;
using J2ee.Javax.Ejb;

[System.Serializable]
public class _DormitoryStub: Org.Omg.CORBA.Portable.ObjectImpl, Dormitory, DormitoryOperations, Nameable, NameableOperations, J2ee.Javax.Ejb.EJBObject, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
	/// <summary>
	/// Returns three repository ids, for the dormitory, nameable and EJB object interfaces this
	/// class implements, so the object reports all three types.
	/// </summary>
	override public System.String[] _Ids()
	{
		return _ids_list;
	}

	// Type-specific CORBA::Object operations
	private static string[] _ids_list = new System.String[]
	{
		"RMI:Dormitory:0000000000000000", "RMI:Nameable:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"
	}
	;
	/// <summary>
	/// Passed to every _Servant_PreInvoke call even where the servant is then cast to
	/// NameableOperations or EJBObjectOperations.
	/// </summary>
	private static System.Type _opsType = typeof(DormitoryOperations);

	/// <summary>
	/// Reads the collection from the reply of _get_students; on the local path the servant's
	/// students property is returned directly.
	/// </summary>
	public  J2ee.Java.Util.Collection students
	{
		get
		{
			while (true)
			{
				if (!this._Is_Local())
				{
					// Starting at null keeps _input definitely assigned for the finally block when
					// the call fails before _Invoke returns.
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_students", true);
						_input = this._Invoke(_output);
						J2ee.Java.Util.Collection _result = CollectionHelper.Read(_input);
						return _result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						// Remarshalling restarts the whole call; the finally block releases this
						// reply first, then a fresh request is written.
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
					{
						System.String _id = _exception.GetId();
						// No user exception is declared for this getter, so any application
						// exception id is wrapped in UNKNOWN together with the id.
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					finally 
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_students", _opsType);
					if (_so == null)
						continue;
					else
					{
						DormitoryOperations _localServant = (DormitoryOperations)_so.servant;
						J2ee.Java.Util.Collection _result;
						try
						{
							_result = _localServant.students;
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

	/// <summary>
	/// The name comes back as a wide-string value; locally the servant is read through
	/// NameableOperations, where this property is declared.
	/// </summary>
	public  System.String name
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
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_name", true);
						_input = this._Invoke(_output);
						System.String _result = WStringValueHelper.Read(_input);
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
					Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_name", _opsType);
					if (_so == null)
						continue;
					else
					{
						NameableOperations _localServant = (NameableOperations)_so.servant;
						System.String _result;
						try
						{
							_result = _localServant.name;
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

	/// <summary>
	/// Sends "remove" with no arguments and reads nothing from the reply; a reply id equal to
	/// RemoveExHelper.Id() is rethrown as that exception.
	/// </summary>
	public  void Remove()
	{
		while (true)
		{
			if (!this._Is_Local())
			{
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("remove", true);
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
				Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("remove", _opsType);
				// A null servant object means the call cannot be made in-process now, so the loop
				// restarts and may take the remote branch.
				if (_so == null)
					continue;
				else
				{
					J2ee.Javax.Ejb.EJBObjectOperations _localServant = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
					try
					{
						_localServant.Remove();
					}
					finally
					{
						// Runs even when the servant's Remove throws, so the servant object
						// obtained above is always handed back.
						this._Servant_PostInvoke(_so);
					}
					return ;
				}

			}
		}
	
	}

	/// <summary>
	/// Read as a CORBA Any through ObjectHelper, the same helper the home proxies use to write a
	/// key for remove__java_lang_Object.
	/// </summary>
	public  Org.Omg.CORBA.Any primaryKey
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
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_primaryKey", true);
						_input = this._Invoke(_output);
						Org.Omg.CORBA.Any _result = ObjectHelper.Read(_input);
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
					Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_primaryKey", _opsType);
					if (_so == null)
						continue;
					else
					{
						J2ee.Javax.Ejb.EJBObjectOperations _localServant = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
						Org.Omg.CORBA.Any _result;
						try
						{
							_result = _localServant.primaryKey;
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

	/// <summary>
	/// Returns the home reference read by EJBHomeHelper, typed only as EJBHome.
	/// </summary>
	public  J2ee.Javax.Ejb.EJBHome EJBHome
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
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_EJBHome", true);
						_input = this._Invoke(_output);
						J2ee.Javax.Ejb.EJBHome _result = EJBHomeHelper.Read(_input);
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
					Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_EJBHome", _opsType);
					if (_so == null)
						continue;
					else
					{
						J2ee.Javax.Ejb.EJBObjectOperations _localServant = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
						J2ee.Javax.Ejb.EJBHome _result;
						try
						{
							_result = _localServant.EJBHome;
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

	/// <summary>
	/// The other object is written with EJBObjectHelper, and the answer is one boolean read
	/// straight from the reply with Read_Boolean rather than through a helper.
	/// </summary>
	public  bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
	{
		while (true)
		{
			if (!this._Is_Local())
			{
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("isIdentical", true);
					EJBObjectHelper.Write(_output, arg0);
					_input = this._Invoke(_output);
					System.Boolean _result = _input.Read_Boolean();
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
				Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("isIdentical", _opsType);
				if (_so == null)
					continue;
				else
				{
					J2ee.Javax.Ejb.EJBObjectOperations _localServant = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
					System.Boolean _result;
					try
					{
						_result = _localServant.IsIdentical(arg0);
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
	/// The handle from _get_handle is unmarshalled by HandleHelper, the same helper the home
	/// proxies use to write a handle for remove__javax_ejb_Handle.
	/// </summary>
	public  J2ee.Javax.Ejb.Handle handle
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
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_handle", true);
						_input = this._Invoke(_output);
						J2ee.Javax.Ejb.Handle _result = HandleHelper.Read(_input);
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
					Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_handle", _opsType);
					if (_so == null)
						continue;
					else
					{
						J2ee.Javax.Ejb.EJBObjectOperations _localServant = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
						J2ee.Javax.Ejb.Handle _result;
						try
						{
							_result = _localServant.handle;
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


} // class _DormitoryStub
