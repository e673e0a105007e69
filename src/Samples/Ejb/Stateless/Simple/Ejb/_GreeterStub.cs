/*
 * Client proxy for Greeter, covering its greeting attribute and the EJBObject operations remove,
 * primaryKey, EJBHome, isIdentical and handle. Every member loops the same way: a remote object
 * gets a request by operation name whose reply is read and then released, and a local object gets
 * its servant called between _Servant_PreInvoke and _Servant_PostInvoke. A RemarshalException or a
 * null servant starts the loop again. Only remove maps a user exception back to a typed one;
 * elsewhere any user exception becomes UNKNOWN with its id.
 */
namespace Samples.Ejb.Stateless.Simple.Ejb
{
	[System.Serializable]
	public class _GreeterStub
		: Org.Omg.CORBA.Portable.ObjectImpl
		, Greeter
	{
		/// <summary>
		/// Reports the Greeter id and then the EJBObject id it builds on.
		/// </summary>
		public override string[] _Ids()
		{
			return _ids_list;
		}

		public string greeting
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
							// The greeting attribute is fetched by the operation _get_greeting; no
							// argument is written.
							Org.Omg.CORBA.Portable.OutputStream _output__ = _Request("_get_greeting",true);
							_input__ = _Invoke(_output__);
							// The reply holds the string as a boxed wide-string value, decoded by
							// WStringValueHelper.
							string _result__ = Org.Omg.CORBA.WStringValueHelper.Read(_input__);
							return _result__;
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException) 
						{
							// The request is built and sent again on the next pass.
							continue;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax__)
						{
							string _id__ = _ax__.GetId();
							// No user exceptions are declared for this attribute, so any id is
							// reported as UNKNOWN.
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id__);
						}
						finally
						{
							// Releases the reply stream whether the read returned or threw.
							_ReleaseReply(_input__);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so__ = _Servant_PreInvoke("_get_greeting", _opsType );
						// No servant was handed out, so the loop retries and checks _Is_Local
						// again.
						if(_so__==null)
							continue;
						// The servant must implement GreeterOperations, the type named by
						// _opsType.
						GreeterOperations _self__ = (GreeterOperations) _so__.servant;
						try
						{
							return _self__.greeting;
						}
						finally
						{
							_Servant_PostInvoke(_so__);
						}
					}
				}
			}
		}

		// Methods from ::javax::ejb::EJBObject


		public void Remove()
		{
			for(;;)
			{
				if(!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input__ = null;
					try
					{
						// The no-argument remove, which removes the bean object itself.
						Org.Omg.CORBA.Portable.OutputStream _output__ = _Request("remove",true);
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
						// RemoveEx is read from the reply and thrown typed; other ids become
						// UNKNOWN.
						if( _id__.Equals( J2ee.Javax.Ejb.RemoveExHelper.Id() ) )
							throw J2ee.Javax.Ejb.RemoveExHelper.Read( _ax__.GetInputStream() );
						else throw new Org.Omg.CORBA.UNKNOWN( "Unexpected User Exception: "+ _id__ );
					}
					finally
					{
						_ReleaseReply( _input__ );
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so__ = _Servant_PreInvoke("remove",  _opsType );
					if(_so__==null)
						continue;
					// For the EJBObject members the servant is used through EJBObjectOperations,
					// where these members are declared.
					J2ee.Javax.Ejb.EJBObjectOperations _self__ = (J2ee.Javax.Ejb.EJBObjectOperations) _so__.servant;
					try
					{
						_self__.Remove();
						return;
					}
					finally
					{
						// Runs after the servant returns or throws, balancing _Servant_PreInvoke.
						_Servant_PostInvoke(_so__);
					}
				}
			}
		}

		public Org.Omg.CORBA.Any primaryKey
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
							Org.Omg.CORBA.Portable.OutputStream _output__ = _Request("_get_primaryKey",true);
							_input__ = _Invoke( _output__ );
							// The key comes back as an Any read by ObjectHelper, so its contents
							// are not typed here.
							return J2ee.Java.Lang.ObjectHelper.Read( _input__ );
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException) 
						{
							continue;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax__)
						{
							string _id__ = _ax__.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id__);
						}
						finally
						{
							_ReleaseReply(_input__);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so__ = _Servant_PreInvoke("_get_primaryKey",  _opsType );
						if(_so__==null)
							continue;
						J2ee.Javax.Ejb.EJBObjectOperations _self__ = (J2ee.Javax.Ejb.EJBObjectOperations) _so__.servant;
						try
						{
							return _self__.primaryKey;
						}
						finally
						{
							_Servant_PostInvoke(_so__);
						}
					}
				}
			}
		}

		public J2ee.Javax.Ejb.EJBHome EJBHome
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
							Org.Omg.CORBA.Portable.OutputStream _output__ = _Request( "_get_EJBHome", true );
							_input__ = _Invoke( _output__ );
							// The home reference is decoded by EJBHomeHelper.Read and returned
							// straight out of the try, with finally still releasing the reply.
							return J2ee.Javax.Ejb.EJBHomeHelper.Read( _input__ );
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
						Org.Omg.CORBA.Portable.ServantObject _so__ = _Servant_PreInvoke("_get_EJBHome",  _opsType );
						if( _so__ == null )
							continue;
						J2ee.Javax.Ejb.EJBObjectOperations _self__ = (J2ee.Javax.Ejb.EJBObjectOperations) _so__.servant;
						try
						{
							return _self__.EJBHome;
						}
						finally
						{
							_Servant_PostInvoke( _so__ );
						}
					}
				}
			}
		}

		public bool IsIdentical( J2ee.Javax.Ejb.EJBObject arg0 )
		{
			for(;;)
			{
				if(!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input__ = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _output__ = _Request("isIdentical",true);
						// The other object is written as an EJBObject reference, and the reply is
						// one boolean.
						J2ee.Javax.Ejb.EJBObjectHelper.Write( _output__ ,arg0 );
						_input__ = _Invoke(_output__);
						bool _result__ = _input__.Read_Boolean();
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
					Org.Omg.CORBA.Portable.ServantObject _so__ = _Servant_PreInvoke("isIdentical",  _opsType );
					if(_so__==null)
						continue;
					J2ee.Javax.Ejb.EJBObjectOperations _self__ = (J2ee.Javax.Ejb.EJBObjectOperations) _so__.servant;
					try
					{
						// Locally the comparison is done by the servant with the same argument.
						return _self__.IsIdentical( arg0 );
					}
					finally
					{
						_Servant_PostInvoke(_so__);
					}
				}
			}
		}

		public J2ee.Javax.Ejb.Handle handle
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
							Org.Omg.CORBA.Portable.OutputStream _output__ = _Request("_get_handle",true);
							_input__ = _Invoke(_output__);
							// The handle is decoded by HandleHelper.Read from the reply.
							J2ee.Javax.Ejb.Handle _result__ = J2ee.Javax.Ejb.HandleHelper.Read(_input__);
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
							_ReleaseReply(_input__);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so__ = _Servant_PreInvoke("_get_handle",  _opsType );
						if(_so__==null)
							continue;
						J2ee.Javax.Ejb.EJBObjectOperations _self__ = (J2ee.Javax.Ejb.EJBObjectOperations) _so__.servant;
						try
						{
							return _self__.handle;
						}
						finally
						{
							_Servant_PostInvoke(_so__);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returned by _Ids; the most derived interface comes first.
		/// </summary>
		private static string[] _ids_list = new string[] {"RMI:samples.ejb.stateless.simple.ejb.Greeter:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};

		
		/// <summary>
		/// Shared by all members as the operations type passed to _Servant_PreInvoke.
		/// </summary>
		private static System.Type _opsType = typeof(GreeterOperations);
	}

}
