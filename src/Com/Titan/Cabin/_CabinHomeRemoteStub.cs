/*
 * Client-side CORBA stub for the cabin home: each operation either marshals its arguments into a
 * request, sends it through the ORB and unmarshals the reply, or, when the target lives in the
 * same process, calls the servant directly between _Servant_PreInvoke and _Servant_PostInvoke.
 * Every call runs inside an endless loop, so a RemarshalException or a null servant from
 * pre-invoke restarts the attempt instead of failing. Application exceptions in a reply are
 * matched by repository id to the operation's declared exception. Any other id becomes CORBA
 * UNKNOWN.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using J2ee.Javax.Ejb;
using J2ee.Java.Lang;
using J2ee.Javax.Rmi.CORBA;
using J2ee.Java.Util;

namespace Com.Titan.Cabin 
{
    [Serializable]
	public class _CabinHomeRemoteStub : ObjectImpl , CabinHomeRemote
	{
		/// <summary>
		/// Repository ids returned by _Ids, most derived interface first, followed by the EJB home
		/// interface it extends.
		/// </summary>
		private static string[] _ids_list = new string[]{"RMI:com.titan.cabin.CabinHomeRemote:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};
		/// <summary>
		/// Passed to _Servant_PreInvoke so a co-located servant can be checked against the
		/// operations interface before the casts below.
		/// </summary>
		private static System.Type _opsType = typeof(CabinHomeRemoteOperations);
		
		public _CabinHomeRemoteStub()
		{
		}
		
		public override string[] _Ids()
		{
			return _ids_list;
		}
		

		/// <summary>
		/// Sends "create" with one Integer argument and returns the CabinRemote reference read from
		/// the reply, or the direct result from a local servant.
		/// </summary>
		public CabinRemote Create(J2ee.Java.Lang.Integer arg0)
		{
			// Left only by return or throw; a swallowed RemarshalException falls through to here
			// and the request is rebuilt from scratch.
			while(true)
			{
				if(!this._Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						// The second argument asks for a response, so _Invoke waits and hands back
						// the reply stream.
						Org.Omg.CORBA.Portable.OutputStream _os = this._Request("create",true);
						IntegerHelper.Write(_os,arg0);
						_is = this._Invoke(_os);
						CabinRemote ret = CabinRemoteHelper.Read(_is);
						return(ret);
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException _rx){}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						// Only the declared CreateEx is rebuilt from the exception's stream and
						// thrown as typed; any other id surfaces as UNKNOWN carrying that id.
						string _id = _ax.GetId();
						if (_id.Equals(CreateExHelper.Id()))
							throw CreateExHelper.Read(_ax.GetInputStream());
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						// _is is still null if _Request or _Invoke threw, so release is also
						// called with null in that case.
						this._ReleaseReply(_is);
		}
				}
				else
				{
					// A null servant sends the loop round again, where _Is_Local is asked afresh
					// and the call may go remote instead.
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create",_opsType);
					if( _so == null ) 
						continue;
					CabinHomeRemoteOperations _localServant = (CabinHomeRemoteOperations)_so.servant;
					
					try
					{
						CabinRemote ret = _localServant.Create(arg0);
						return ret;
					}
					finally
					{
						// Each successful pre-invoke is paired with post-invoke here, even when
						// the servant throws.
						_Servant_PostInvoke(_so);
					}
	
				}
			}
		}
		
		public CabinRemote FindByPrimaryKey(J2ee.Java.Lang.Integer arg0)
		{
			while(true)
			{
				if(!this._Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _os = this._Request("findByPrimaryKey",true);
						IntegerHelper.Write(_os,arg0);
						_is = this._Invoke(_os);
						CabinRemote ret = CabinRemoteHelper.Read(_is);
						return(ret);
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException _rx){}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						string _id = _ax.GetId();
						if (_id.Equals(FinderExHelper.Id()))
							throw FinderExHelper.Read(_ax.GetInputStream());
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_is);
		}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findByPrimaryKey",_opsType);
					if(_so == null)
						continue;
					CabinHomeRemoteOperations _localServant = (CabinHomeRemoteOperations)_so.servant;
					
					try
					{
						CabinRemote ret = _localServant.FindByPrimaryKey(arg0);
						return ret;
			}
			finally
			{
						_Servant_PostInvoke(_so);
					}
	
				}
			}
		}
		
		public void Remove(Org.Omg.CORBA.Any arg0)
		{
			while(true)
			{
				if(!this._Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						// The parameter-type suffix separates the two Remove overloads on the
						// wire; the Handle overload uses a different suffix.
						Org.Omg.CORBA.Portable.OutputStream _os = this._Request("remove__java_lang_Object",true);
						J2ee.Java.Lang.ObjectHelper.Write(_os,arg0);
						// A void operation reads nothing from the reply; the stream is only kept
						// so the finally block can release it.
						_is = this._Invoke(_os);
						return;
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException _rx){}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						string _id = _ax.GetId();
						if (_id.Equals(RemoveExHelper.Id()))
							throw RemoveExHelper.Read(_ax.GetInputStream());
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
			}
			finally
			{
						this._ReleaseReply(_is);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object",_opsType);
					if(_so == null)
						continue;
					// Cast to EJBHomeOperations rather than the cabin operations, because Remove
					// comes from the inherited EJB home interface.
					EJBHomeOperations _localServant = (EJBHomeOperations)_so.servant;
					
					try
			{
						_localServant.Remove(arg0);
						return;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
	
				}
			}
		}
		/// <summary>
		/// Read as the "_get_EJBMetaData" operation; it declares no user exceptions, so any
		/// application exception becomes UNKNOWN.
		/// </summary>
		public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
		{
			
			get
			{
				while(true)
				{
					if(!this._Is_Local())
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = this._Request("_get_EJBMetaData",true);
							_is = this._Invoke(_os);
							J2ee.Javax.Ejb.EJBMetaData ret = EJBMetaDataHelper.Read(_is);
							return ret;
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException _rx){}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
			}
			finally
			{
							this._ReleaseReply(_is);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData",_opsType);
						if(_so == null)
							continue;
						EJBHomeOperations _localServant = (EJBHomeOperations)_so.servant;
						
						try
						{
				J2ee.Javax.Ejb.EJBMetaData ret = _localServant.EJBMetaData;
				return ret;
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
			while(true)
			{
				if(!this._Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _os = this._Request("remove__javax_ejb_Handle",true);
						J2ee.Javax.Ejb.HandleHelper.Write(_os,arg0);
						_is = this._Invoke(_os);
						return;
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException _rx){}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						string _id = _ax.GetId();
						if (_id.Equals(RemoveExHelper.Id()))
							throw RemoveExHelper.Read(_ax.GetInputStream());
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_is);
		}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle",_opsType);
					if(_so == null)
						continue;
					EJBHomeOperations _localServant = (EJBHomeOperations)_so.servant;
					
					try
			{
						_localServant.Remove(arg0);
						return;
		}
		finally
		{
						_Servant_PostInvoke(_so);
					}
	
				}
			}
		}
		
		/// <summary>
		/// Same pattern as EJBMetaData, using the "_get_homeHandle" operation and the home handle
		/// helper.
		/// </summary>
		public J2ee.Javax.Ejb.HomeHandle homeHandle
		{
			
			get
			{
				while(true)
				{
					if(!this._Is_Local())
					{
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = this._Request("_get_homeHandle",true);
							_is = this._Invoke(_os);
							J2ee.Javax.Ejb.HomeHandle ret = J2ee.Javax.Ejb.HomeHandleHelper.Read(_is);
							return ret;
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException _rx){}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						}
						finally
						{
							this._ReleaseReply(_is);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle",_opsType);
						if(_so == null)
							continue;
						EJBHomeOperations _localServant = (EJBHomeOperations)_so.servant;
						
						try
						{
				J2ee.Javax.Ejb.HomeHandle ret = _localServant.homeHandle;
				return ret;
			}
			finally
			{
							_Servant_PostInvoke(_so);
						}
	
					}
				}
			}
		}
	}
}
