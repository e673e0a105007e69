/*
 * Client proxy for GreeterHome whose operations share one pattern. Each runs in a loop: for a
 * remote object it builds a request by operation name, writes any argument, invokes, reads the
 * reply and releases it; for a local object it gets the servant with _Servant_PreInvoke, calls it
 * directly and then calls _Servant_PostInvoke. A RemarshalException or a null servant restarts the
 * loop. User exceptions in the reply are turned back into typed exceptions by repository id, or
 * into UNKNOWN carrying the id. _ids_list and _opsType are shared by every operation.
 */
namespace Samples.Ejb.Stateless.Simple.Ejb
{

	[System.Serializable]
	public class _GreeterHomeStub
		: Org.Omg.CORBA.Portable.ObjectImpl
		, GreeterHome
	{
		/// <summary>
		/// Lists the GreeterHome id first and then the EJBHome id it builds on.
		/// </summary>
		public override string[] _Ids()
		{
			return _ids_list;
		}

		public Greeter Create()
		{
			// The loop exists only for retries; every other path returns or throws.
			for(;;)
			{
				if(!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input__ = null;
					try
					{
						// The second argument is true, so a reply is expected and read below.
						Org.Omg.CORBA.Portable.OutputStream _output__ = _Request("create",true);
						_input__ = _Invoke(_output__);
						// The returned reference is decoded by GreeterHelper.Read, which builds a
						// _GreeterStub for it.
						Greeter _result__ = GreeterHelper.Read(_input__);
						return _result__;
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException) 
					{
						// The request must be sent again, so the loop starts over with a fresh
						// request.
						continue;
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax__)
					{
						string _id__ = _ax__.GetId();
						// CreateEx is the only user exception read back here; any other id becomes
						// UNKNOWN with the id in its message.
						if(_id__.Equals(J2ee.Javax.Ejb.CreateExHelper.Id()))
							throw J2ee.Javax.Ejb.CreateExHelper.Read(_ax__.GetInputStream() );
						else
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id__);
					}
					finally
					{
						// Runs after return or throw alike; _input__ is still null if _Invoke did
						// not return a stream.
						_ReleaseReply(_input__);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so__ = _Servant_PreInvoke("create",  _opsType );
					// No servant was handed out, so the loop tries again and checks _Is_Local
					// anew.
					if(_so__==null)
						continue;
					// The local servant must implement GreeterHomeOperations for this cast to
					// succeed.
					GreeterHomeOperations _self__ = (GreeterHomeOperations) _so__.servant;
					try
					{
						return _self__.Create();
					}
					finally
					{
						// Pairs with the _Servant_PreInvoke above and runs even if the servant
						// throws.
						_Servant_PostInvoke(_so__);
					}
				}
			}
		}

		public void Remove( Org.Omg.CORBA.Any arg0 )
		{
			for(;;)
			{
				if(!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input__ = null;
					try
					{
						// The parameter type is part of the operation name so this remove is told
						// apart from remove__javax_ejb_Handle.
						Org.Omg.CORBA.Portable.OutputStream _output__ = _Request("remove__java_lang_Object",true);
						// The argument is written after the request header and before the call is
						// sent.
						J2ee.Java.Lang.ObjectHelper.Write(_output__,arg0);
						_input__ = _Invoke(_output__);
						return;
					}
					catch( Org.Omg.CORBA.Portable.RemarshalException ) 
					{
						continue;
					}
					catch( Org.Omg.CORBA.Portable.ApplicationException _ax__ )
					{
						string _id__ = _ax__.GetId();
						if( _id__.Equals( J2ee.Javax.Ejb.RemoveExHelper.Id() ) )
							throw J2ee.Javax.Ejb.RemoveExHelper.Read( _ax__.GetInputStream() );
						else
							throw new Org.Omg.CORBA.UNKNOWN( "Unexpected User Exception: "+ _id__ );
					}
					finally
					{
						_ReleaseReply( _input__ );
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so__ = _Servant_PreInvoke("remove__java_lang_Object",  _opsType );
					if(_so__==null)
						continue;
					// The servant is used through the EJBHome operations, where Remove is
					// declared.
					J2ee.Javax.Ejb.EJBHomeOperations _self__ = (J2ee.Javax.Ejb.EJBHomeOperations) _so__.servant;
					try
					{
						_self__.Remove(arg0);
						return;
					}
					finally
					{
						_Servant_PostInvoke(_so__);
					}
				}
			}
		}

		public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
		{
			get
			{
				for(;;)
				{
					if(!_Is_Local())
					{
						Org.Omg.CORBA.Portable.InputStream _input__ = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _output__ = _Request("_get_EJBMetaData",true);
							_input__ = _Invoke(_output__);
							J2ee.Javax.Ejb.EJBMetaData _result__ = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_input__);
							return _result__;
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException) 
						{
							continue;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax__)
						{
							string _id__ = _ax__.GetId();
							// No user exceptions are mapped for this getter, so any id becomes
							// UNKNOWN.
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id__);
						}
						finally
						{
							_ReleaseReply(_input__);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so__ = _Servant_PreInvoke("_get_EJBMetaData",  _opsType );
						if(_so__==null)
							continue;
						J2ee.Javax.Ejb.EJBHomeOperations _self__ = (J2ee.Javax.Ejb.EJBHomeOperations) _so__.servant;
						try
						{
							return _self__.EJBMetaData;
						}
						finally
						{
							_Servant_PostInvoke(_so__);
						}
					}
				}
			}
		}

		public void Remove( J2ee.Javax.Ejb.Handle arg0 )
		{
			for(;;)
			{
				if(!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input__ = null;
					try
					{
						// Same request shape as the other remove, but the argument is written as a
						// Handle.
						Org.Omg.CORBA.Portable.OutputStream _output__ = _Request( "remove__javax_ejb_Handle",true);
						J2ee.Javax.Ejb.HandleHelper.Write( _output__ , arg0 );
						_input__ = _Invoke(_output__);
						return;
					}
					catch( Org.Omg.CORBA.Portable.RemarshalException ) 
					{
						continue;
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax__)
					{
						string _id__ = _ax__.GetId();
						if(_id__.Equals( J2ee.Javax.Ejb.RemoveExHelper.Id()))
							throw J2ee.Javax.Ejb.RemoveExHelper.Read( _ax__.GetInputStream() );
						else
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id__);
					}
					finally
					{
						_ReleaseReply(_input__);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so__ = _Servant_PreInvoke("remove__javax_ejb_Handle",  _opsType );
					if( _so__ == null )
						continue;
					J2ee.Javax.Ejb.EJBHomeOperations _self__ = (J2ee.Javax.Ejb.EJBHomeOperations) _so__.servant;
					try
					{
						_self__.Remove(arg0);
						return;
					}
					finally
					{
						_Servant_PostInvoke( _so__ );
					}
				}
			}
		}

		/// <summary>
		/// Read-only property fetched with a remote _get_homeHandle or from the local servant, on
		/// every access.
		/// </summary>
		public J2ee.Javax.Ejb.HomeHandle homeHandle
		{
			get
			{
				for(;;)
				{
					if(!_Is_Local())
					{
						Org.Omg.CORBA.Portable.InputStream _input__ = null;
						try
						{
							// Getters are sent under the attribute's name with a _get_ prefix.
							Org.Omg.CORBA.Portable.OutputStream _output__ = _Request( "_get_homeHandle",true );
							_input__ = _Invoke( _output__ );
							J2ee.Javax.Ejb.HomeHandle _result__ = J2ee.Javax.Ejb.HomeHandleHelper.Read( _input__ );
							return _result__;
						}
						catch( Org.Omg.CORBA.Portable.RemarshalException ) 
						{
							continue;
						}
						catch( Org.Omg.CORBA.Portable.ApplicationException _ax__ )
						{
							string _id__ = _ax__.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id__);
						}
						finally
						{
							_ReleaseReply( _input__ );
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so__ = _Servant_PreInvoke( "_get_homeHandle",  _opsType );
						if( _so__ == null )
							continue;
						J2ee.Javax.Ejb.EJBHomeOperations _self__ = (J2ee.Javax.Ejb.EJBHomeOperations) _so__.servant;
						try
						{
							return _self__.homeHandle;
						}
						finally
						{
							_Servant_PostInvoke( _so__ );
						}
					}
				}
			}
		}

		

		/// <summary>
		/// Returned by _Ids; the order puts the most derived interface first.
		/// </summary>
		private static string[] _ids_list = new string[] {"RMI:samples.ejb.stateless.simple.ejb.GreeterHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};
		
		/// <summary>
		/// Passed to every _Servant_PreInvoke call to name the operations type a local servant must
		/// offer.
		/// </summary>
		private static System.Type _opsType = typeof(GreeterHomeOperations);
	}


}
