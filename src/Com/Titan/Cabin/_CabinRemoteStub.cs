/*
 * Client-side proxy for a Cabin bean reference: each property and method becomes one CORBA
 * operation. The operation is sent through the ORB, or it is made as a direct call on the servant
 * when the reference is local. Every member repeats the same loop: choose the remote or local
 * path, perform the call, and start again when the ORB asks for a remarshal or refuses the local
 * servant. Remote user exceptions other than the RemoveEx declared by Remove are reported as
 * UNKNOWN. _Ids and _opsType describe the interfaces this proxy stands for.
 */
namespace Com.Titan.Cabin
{
	#region _CabinRemoteStub
	/// <summary>
	/// Instances are created by CabinRemoteHelper.Read and Narrow, which give them the delegate of
	/// an existing reference; every member here goes through that delegate.
	/// </summary>
	[System.Serializable]
	public class _CabinRemoteStub : Org.Omg.CORBA.Portable.ObjectImpl, Com.Titan.Cabin.CabinRemote
	{
		#region CabinRemote Members

		/// <summary>
		/// Attribute carried as a wide-string value; the getter sends _get_name and the setter
		/// sends _set_name.
		/// </summary>
		public System.String name
		{
			get
			{
				#region local stub invocation
				// Each pass re-checks _Is_Local, so a retry may take a different path from the
				// previous attempt.
				while (true)
				{
					if (! (this._Is_Local()))
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							// The true argument asks for a reply; a getter writes no arguments
							// after the request header.
							Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_name", true);
							// When _Invoke throws, _is stays null, and that null is what the
							// finally block passes to _ReleaseReply.
							_is = this._Invoke(_os);
							System.String __result = Org.Omg.CORBA.WStringValueHelper.Read(_is);
							return __result;
						} 
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{
							// RemarshalException means the request must be built again, so the
							// loop starts over.
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							// name declares no user exceptions, so any application exception from
							// the server is turned into UNKNOWN naming its repository id.
							System.String _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						} 
						finally
						{
							// Runs after the return value has been read and on every exception, so
							// the reply is released before the value leaves the getter or the loop
							// repeats.
							this._ReleaseReply(_is);
						}
					} 
					else
					{
						// Local path: _opsType is passed as the expected servant type; a null
						// result means no direct call can be made, and the loop goes round again.
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_name",_opsType);
						if (_so == null)
							continue;
						Com.Titan.Cabin.CabinRemoteOperations _localServant = (Com.Titan.Cabin.CabinRemoteOperations) _so.servant;
						try
						{
							// The servant is called directly with no marshalling, and the finally
							// block calls _Servant_PostInvoke even if the getter throws.
							return _localServant.name;
						} 
						finally
						{
							this._Servant_PostInvoke(_so);
						}
					} 
				} 
				#endregion local stub invocation
			}
			set
			{
				#region local stub invocation
				while (true)
				{
					if (! (this._Is_Local()))
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = _Request("_set_name", true);
							// The new value is marshalled after the header; a reply is requested
							// but nothing is read from it.
							Org.Omg.CORBA.WStringValueHelper.Write(_os,value);
							_is = this._Invoke(_os);
							// Returning inside the try still runs the finally block that releases
							// the reply.
							return ;
						} 
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							System.String _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						} 
						finally
						{
							this._ReleaseReply(_is);
						}
					} 
					else
					{
						// Same local path as the getter, with the value assigned straight to the
						// servant's property.
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_set_name",_opsType);
						if (_so == null)
							continue;
						Com.Titan.Cabin.CabinRemoteOperations _localServant = (Com.Titan.Cabin.CabinRemoteOperations) _so.servant;
						try
						{
							_localServant.name=value;
							return;
						} 
						finally
						{
							this._Servant_PostInvoke(_so);
						}
					} 
				} 
				#endregion local stub invocation
			}
		}

		/// <summary>
		/// An Int32 sent as a CORBA long, which is 32 bits wide, so Read_Long and Write_Long carry
		/// the full range with no conversion.
		/// </summary>
		public System.Int32 deckLevel
		{
			get
			{
				#region local stub invocation
				while (true)
				{
					if (! (this._Is_Local()))
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_deckLevel", true);
							_is = this._Invoke(_os);
							System.Int32 __result = _is.Read_Long();
							return __result;
						} 
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							System.String _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						} 
						finally
						{
							this._ReleaseReply(_is);
						}
					} 
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_deckLevel",_opsType);
						if (_so == null)
							continue;
						Com.Titan.Cabin.CabinRemoteOperations _localServant = (Com.Titan.Cabin.CabinRemoteOperations) _so.servant;
						try
						{
							return _localServant.deckLevel;
						} 
						finally
						{
							this._Servant_PostInvoke(_so);
						}
					} 
				} 
				#endregion local stub invocation
			}
			set
			{
				#region local stub invocation
				while (true)
				{
					if (! (this._Is_Local()))
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							// The value is written as is; no range check is made on this side.
							Org.Omg.CORBA.Portable.OutputStream _os = _Request("_set_deckLevel", true);
							_os.Write_Long(value);
							_is = this._Invoke(_os);
							return ;
						} 
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							System.String _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						} 
						finally
						{
							this._ReleaseReply(_is);
						}
					} 
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_set_deckLevel",_opsType);
						if (_so == null)
							continue;
						Com.Titan.Cabin.CabinRemoteOperations _localServant = (Com.Titan.Cabin.CabinRemoteOperations) _so.servant;
						try
						{
							_localServant.deckLevel=value;
							return;
						} 
						finally
						{
							this._Servant_PostInvoke(_so);
						}
					} 
				} 
				#endregion local stub invocation
			}
		}

		/// <summary>
		/// Same encoding and loop as deckLevel, using the _get_shipId and _set_shipId operations.
		/// </summary>
		public System.Int32 shipId
		{
			get
			{
				#region local stub invocation
				while (true)
				{
					if (! (this._Is_Local()))
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_shipId", true);
							_is = this._Invoke(_os);
							System.Int32 __result = _is.Read_Long();
							return __result;
						} 
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							System.String _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						} 
						finally
						{
							this._ReleaseReply(_is);
						}
					} 
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_shipId",_opsType);
						if (_so == null)
							continue;
						Com.Titan.Cabin.CabinRemoteOperations _localServant = (Com.Titan.Cabin.CabinRemoteOperations) _so.servant;
						try
						{
							return _localServant.shipId;
						} 
						finally
						{
							this._Servant_PostInvoke(_so);
						}
					} 
				} 
				#endregion local stub invocation
			}
			set
			{
				#region local stub invocation
				while (true)
				{
					if (! (this._Is_Local()))
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = _Request("_set_shipId", true);
							_os.Write_Long(value);
							_is = this._Invoke(_os);
							return ;
						} 
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							System.String _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						} 
						finally
						{
							this._ReleaseReply(_is);
						}
					} 
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_set_shipId",_opsType);
						if (_so == null)
							continue;
						Com.Titan.Cabin.CabinRemoteOperations _localServant = (Com.Titan.Cabin.CabinRemoteOperations) _so.servant;
						try
						{
							_localServant.shipId=value;
							return;
						} 
						finally
						{
							this._Servant_PostInvoke(_so);
						}
					} 
				} 
				#endregion local stub invocation
			}
		}

		/// <summary>
		/// Same encoding and loop as deckLevel, using the _get_bedCount and _set_bedCount
		/// operations.
		/// </summary>
		public System.Int32 bedCount
		{
			get
			{
				#region local stub invocation
				while (true)
				{
					if (! (this._Is_Local()))
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_bedCount", true);
							_is = this._Invoke(_os);
							System.Int32 __result = _is.Read_Long();
							return __result;
						} 
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							System.String _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						} 
						finally
						{
							this._ReleaseReply(_is);
						}
					} 
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_bedCount",_opsType);
						if (_so == null)
							continue;
						Com.Titan.Cabin.CabinRemoteOperations _localServant = (Com.Titan.Cabin.CabinRemoteOperations) _so.servant;
						try
						{
							return _localServant.bedCount;
						} 
						finally
						{
							this._Servant_PostInvoke(_so);
						}
					} 
				} 
				#endregion local stub invocation
			}
			set
			{
				#region local stub invocation
				while (true)
				{
					if (! (this._Is_Local()))
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = _Request("_set_bedCount", true);
							_os.Write_Long(value);
							_is = this._Invoke(_os);
							return ;
						} 
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							System.String _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						} 
						finally
						{
							this._ReleaseReply(_is);
						}
					} 
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_set_bedCount",_opsType);
						if (_so == null)
							continue;
						Com.Titan.Cabin.CabinRemoteOperations _localServant = (Com.Titan.Cabin.CabinRemoteOperations) _so.servant;
						try
						{
							_localServant.bedCount=value;
							return;
						} 
						finally
						{
							this._Servant_PostInvoke(_so);
						}
					} 
				} 
				#endregion local stub invocation
			}
		}

		/// <summary>
		/// The only member here whose exception handling recognises a declared user exception.
		/// </summary>
		public void Remove()
		{
			#region local stub invocation
			while (true)
			{
				if (! (this._Is_Local()))
				{
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _os = _Request("remove", true);
						_is = this._Invoke(_os);
						return ;
					} 
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					} 
					catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
					{
						System.String _id = _ex.GetId();
						// A reply whose id matches RemoveEx is read back from the exception's
						// stream and rethrown as that type; any other id becomes UNKNOWN.
						if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
							throw(J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream()));
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					} 
					finally
					{
						this._ReleaseReply(_is);
					}
				} 
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("remove",_opsType);
					if (_so == null)
						continue;
					// Remove, primaryKey, EJBHome, IsIdentical and handle call the local servant
					// through EJBObjectOperations rather than CabinRemoteOperations.
					J2ee.Javax.Ejb.EJBObjectOperations _localServant = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					try
					{
						_localServant.Remove();
						return;
					} 
					finally
					{
						this._Servant_PostInvoke(_so);
					}
				} 
			} 
			#endregion local stub invocation
		}

		/// <summary>
		/// The key comes back as an Any read by ObjectHelper, the same form that the home's
		/// Remove(Any) handler reads.
		/// </summary>
		public Org.Omg.CORBA.Any primaryKey
		{
			get
			{
				#region local stub invocation
				while (true)
				{
					if (! (this._Is_Local()))
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_primaryKey", true);
							_is = this._Invoke(_os);
							Org.Omg.CORBA.Any __result = J2ee.Java.Lang.ObjectHelper.Read(_is);
							return __result;
						} 
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							System.String _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						} 
						finally
						{
							this._ReleaseReply(_is);
						}
					} 
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_primaryKey",_opsType);
						if (_so == null)
							continue;
						J2ee.Javax.Ejb.EJBObjectOperations _localServant = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
						try
						{
							return _localServant.primaryKey;
						} 
						finally
						{
							this._Servant_PostInvoke(_so);
						}
					} 
				} 
				#endregion local stub invocation
			}
		}

		/// <summary>
		/// Remotely, the home reference is read with EJBHomeHelper; locally, it is the servant's
		/// own EJBHome value.
		/// </summary>
		public J2ee.Javax.Ejb.EJBHome EJBHome
		{
			get
			{
				#region local stub invocation
				while (true)
				{
					if (! (this._Is_Local()))
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_EJBHome", true);
							_is = this._Invoke(_os);
							J2ee.Javax.Ejb.EJBHome __result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_is);
							return __result;
						} 
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							System.String _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						} 
						finally
						{
							this._ReleaseReply(_is);
						}
					} 
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_EJBHome",_opsType);
						if (_so == null)
							continue;
						J2ee.Javax.Ejb.EJBObjectOperations _localServant = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
						try
						{
							return _localServant.EJBHome;
						} 
						finally
						{
							this._Servant_PostInvoke(_so);
						}
					} 
				} 
				#endregion local stub invocation
			}
		}

		/// <summary>
		/// Unlike Remove, this writes arg0 into the request and reads a boolean from the reply;
		/// locally, arg0 goes to the servant unchanged.
		/// </summary>
		public System.Boolean IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
		{
			#region local stub invocation
			while (true)
			{
				if (! (this._Is_Local()))
				{
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _os = _Request("isIdentical", true);
						J2ee.Javax.Ejb.EJBObjectHelper.Write(_os,arg0);
						_is = this._Invoke(_os);
						System.Boolean __result  ;
						__result = _is.Read_Boolean();
						return __result;
					} 
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					} 
					catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
					{
						System.String _id = _ex.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					} 
					finally
					{
						this._ReleaseReply(_is);
					}
				} 
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("isIdentical",_opsType);
					if (_so == null)
						continue;
					J2ee.Javax.Ejb.EJBObjectOperations _localServant = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					try
					{
						return _localServant.IsIdentical(arg0);
					} 
					finally
					{
						this._Servant_PostInvoke(_so);
					}
				} 
			} 
			#endregion local stub invocation
		}

		/// <summary>
		/// Read back through HandleHelper, the same helper the home's Remove(Handle) handler uses
		/// to read its argument.
		/// </summary>
		public J2ee.Javax.Ejb.Handle handle
		{
			get
			{
				#region local stub invocation
				while (true)
				{
					if (! (this._Is_Local()))
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_handle", true);
							_is = this._Invoke(_os);
							J2ee.Javax.Ejb.Handle __result = J2ee.Javax.Ejb.HandleHelper.Read(_is);
							return __result;
						} 
						catch (Org.Omg.CORBA.Portable.RemarshalException)
						{
							continue;
						} 
						catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
						{
							System.String _id = _ex.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						} 
						finally
						{
							this._ReleaseReply(_is);
						}
					} 
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_handle",_opsType);
						if (_so == null)
							continue;
						J2ee.Javax.Ejb.EJBObjectOperations _localServant = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
						try
						{
							return _localServant.handle;
						} 
						finally
						{
							this._Servant_PostInvoke(_so);
						}
					} 
				} 
				#endregion local stub invocation
			}
		}


		#endregion

		/// <summary>
		/// Returns the repository ids this proxy stands for: the Cabin bean id first, then the EJB
		/// object id.
		/// </summary>
		public override string[] _Ids() { return _ids_list; }
		#region _ids_list
		private static string[] _ids_list = new string[]
		{ 
			"RMI:com.titan.cabin.CabinRemote:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"
		}; 
		#endregion
		#region _opsType
		/// <summary>
		/// Expected servant type passed to every _Servant_PreInvoke call in this class.
		/// </summary>
		private static System.Type _opsType = typeof(CabinRemoteOperations); 
		#endregion
	}
	#endregion
}
