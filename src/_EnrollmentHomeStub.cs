/*
 * Acts as the client-side proxy for the enrollment home. It creates enrollments from a student and
 * a course, finds one by an EnrollmentPK key, and removes one by key or handle. It also reads the
 * home's metadata and home handle. Each member marshals its arguments, invokes and unmarshals the
 * reply, retrying on RemarshalException. When the target is in-process, the member instead calls
 * the servant between _Servant_PreInvoke and _Servant_PostInvoke, retrying if no servant object
 * comes back. Declared create, finder and remove exceptions are rebuilt from the reply; any other
 * application exception becomes UNKNOWN.
 */
using Org.Omg.CORBA;
using J2ee.Java.Lang;
using J2ee.Java.Util;
using J2ee.Javax.Ejb;

[System.Serializable]
public class _EnrollmentHomeStub: Org.Omg.CORBA.Portable.ObjectImpl, EnrollmentHome, EnrollmentHomeOperations, J2ee.Javax.Ejb.EJBHome, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
	/// <summary>
	/// Reports the enrollment home and EJB home repository ids from the shared static list.
	/// </summary>
	override public System.String[] _Ids()
	{
		return _ids_list;
	}

	// Type-specific CORBA::Object operations
	private static string[] _ids_list = new System.String[]
	{
		"RMI:EnrollmentHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"
	}
	;
	/// <summary>
	/// The expected operations type handed to _Servant_PreInvoke by every member of this proxy.
	/// </summary>
	private static System.Type _opsType = typeof(EnrollmentHomeOperations);

	/// <summary>
	/// Student then course are written in that order, and CDR arguments are positional, so the
	/// receiver must read them in the same order.
	/// </summary>
	public  Enrollment Create(Student arg0, Course arg1)
	{
		while (true)
		{
			if (!this._Is_Local())
			{
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("create", true);
					StudentHelper.Write(_output, arg0);
					CourseHelper.Write(_output, arg1);
					_input = this._Invoke(_output);
					Enrollment _result = EnrollmentHelper.Read(_input);
					return _result;
				}
				catch (Org.Omg.CORBA.Portable.RemarshalException)
				{
					// The finally block releases this reply before the loop writes a new request
					// with both arguments again.
					continue;
				}
				catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
				{
					System.String _id = _exception.GetId();
					// Only the declared create exception is rebuilt from the reply; any other id
					// is wrapped in UNKNOWN with the id in its message.
					if (_id.Equals(CreateExHelper.Id()))
						throw CreateExHelper.Read(_exception.GetInputStream());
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
				Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("create", _opsType);
				// No servant object is available for an in-process call, so the loop retries from
				// the _Is_Local check.
				if (_so == null)
					continue;
				else
				{
					EnrollmentHomeOperations _localServant = (EnrollmentHomeOperations)_so.servant;
					Enrollment _result;
					try
					{
						// Servant exceptions are not caught on this path and reach the caller
						// unchanged.
						_result = _localServant.Create(arg0, arg1);
					}
					finally
					{
						// In finally so the servant object is returned even when Create throws.
						this._Servant_PostInvoke(_so);
					}
					return _result;
				}

			}
		}
	
	}

	/// <summary>
	/// The key is marshalled by EnrollmentPKHelper, unlike the dormitory home where it is a wide
	/// string; a finder exception in the reply is rethrown via FinderExHelper.
	/// </summary>
	public  Enrollment FindByPrimaryKey(EnrollmentPK arg0)
	{
		while (true)
		{
			if (!this._Is_Local())
			{
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("findByPrimaryKey", true);
					EnrollmentPKHelper.Write(_output, arg0);
					_input = this._Invoke(_output);
					Enrollment _result = EnrollmentHelper.Read(_input);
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
					EnrollmentHomeOperations _localServant = (EnrollmentHomeOperations)_so.servant;
					Enrollment _result;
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
	/// Goes out as remove__java_lang_Object, which sets it apart on the wire from the Handle
	/// overload.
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
					_input = this._Invoke(_output);
					// Nothing is read from the reply, which is released in the finally block.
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
	/// Getter for _get_EJBMetaData; it has no declared user exception, so every application
	/// exception id becomes UNKNOWN.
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

	/// <summary>
	/// Writes the handle with HandleHelper under remove__javax_ejb_Handle; a remove exception in
	/// the reply is rethrown via RemoveExHelper.
	/// </summary>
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
	/// Getter for _get_homeHandle, whose result is read by HomeHandleHelper; like the other getters
	/// it maps any application exception to UNKNOWN.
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

} // class _EnrollmentHomeStub
