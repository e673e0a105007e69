/*
 * Client-side proxy for ServerTimestampHome that answers each call either over the wire or
 * directly through a servant in the same process. Every member runs the same retry loop. For a
 * remote target it builds a request under the operation name, writes any argument, invokes and
 * decodes the reply with a helper. For a local target it fetches the servant, calls it between
 * pre-invoke and post-invoke, and returns. The servant is always requested against _opsClass, then
 * cast to the home's own operations interface for Create and to EJBHomeOperations for the
 * inherited members.
 */
using System;
using Org.Omg.CORBA;
using J2ee;

namespace Com.IBM.DW.Geronimo.Corba
{
	[Serializable()]
	public class _ServerTimestampHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, ServerTimestampHome
	{
		public override string[] _Ids()
		{
			return __ids;
		}

		/// <summary>
		/// Repository ids this stub claims, most specific first; the EJBHome entry lets it also
		/// answer as the base home type.
		/// </summary>
		private static string[] __ids = { "RMI:com.ibm.dw.geronimo.corba.ServerTimestampHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};

		public ServerTimestamp Create()
		{
			// The loop repeats only when the ORB asks for remarshalling or no local servant is
			// obtained; every other path returns or throws.
			while(true)
            {
				if(!this._Is_Local())
				{
				    Org.Omg.CORBA.Portable.InputStream _is = null;
				    try
				    {
					    // The request stream carries the call, so it must exist before anything is
					    // written; Invoke sends it, and the result is decoded from the reply it
					    // returns.
					    Org.Omg.CORBA.Portable.OutputStream _os = _Request("create",true);
					    _is = _Invoke(_os);
					    ServerTimestamp __result = ServerTimestampHelper.Read(_is);
					    return __result;
				    }
				    catch( Org.Omg.CORBA.Portable.ApplicationException _ex )
				    {
					    string _id = _ex.GetId();
					    // A CreateException declared by the server is read from the exception's
					    // own stream and rethrown; any other user exception id becomes UNKNOWN
					    // carrying that id.
					    if (_id.Equals(J2ee.Javax.Ejb.CreateExHelper.Id()))
						    throw J2ee.Javax.Ejb.CreateExHelper.Read(_ex.GetInputStream());
					    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
				    }
				    catch( Org.Omg.CORBA.Portable.RemarshalException _rm )
				    {
					    // The ORB wants the request sent again, so the loop starts over and checks
					    // locality again.
					    continue;
				    }
				    finally
				    {
					    // Runs on every exit from the try, including when _Invoke threw and _is is
					    // still null.
					    this._ReleaseReply(_is);
				    }
				}

				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create",_opsClass);
				// No servant came back, so the loop retries, and this time it may take the remote
				// path.
				if( _so == null )
					continue;
				@ServerTimestampHomeOperations _self = (@ServerTimestampHomeOperations) _so.servant;
				try
				{
					return _self.Create();
				}
				finally
				{
					// Paired with the pre-invoke so the servant is released even if Create throws.
					_Servant_PostInvoke(_so);
				}
            }
		}

		/// <summary>
		/// Operations type passed to every _Servant_PreInvoke call in this stub.
		/// </summary>
		private static System.Type _opsClass = typeof(@ServerTimestampHomeOperations);

		public void Remove(Org.Omg.CORBA.Any arg0)
		{
			while(true)
            {
				if(!this._Is_Local())
				{
				    Org.Omg.CORBA.Portable.InputStream _is = null;
				    try
				    {
					    // Each Remove overload goes out under its own operation name, so the
					    // Object form and the Handle form stay distinct on the wire.
					    Org.Omg.CORBA.Portable.OutputStream _os = _Request("remove__java_lang_Object",true);
					    // The Any argument must be written between _Request and _Invoke so it
					    // travels with the call.
					    J2ee.Java.Lang.ObjectHelper.Write(_os,arg0);
					    _is = _Invoke(_os);
					    return;
				    }
				    catch( Org.Omg.CORBA.Portable.ApplicationException _ex )
				    {
					    string _id = _ex.GetId();
					    if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
						    throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
					    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
				    }
				    catch( Org.Omg.CORBA.Portable.RemarshalException _rm )
				    {
					    continue;
				    }
				    finally
				    {
					    this._ReleaseReply(_is);
				    }
				}
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object",_opsClass);
				if( _so == null )
					continue;
				// Remove is inherited from the base home, so the servant is used through
				// EJBHomeOperations.
				@J2ee.Javax.Ejb.EJBHomeOperations _self = (@J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
				try
				{
					_self.Remove(arg0);
				}
				finally
				{
					_Servant_PostInvoke(_so);
				}
				// Returns after the local call; without this the loop would run the operation
				// again.
				return;
            }
		}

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
						    Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_EJBMetaData",true);
						    _is = _Invoke(_os);
						    J2ee.Javax.Ejb.EJBMetaData __result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_is);
						    return __result;
					    }
					    catch( Org.Omg.CORBA.Portable.ApplicationException _ex )
					    {
						    string _id = _ex.GetId();
						    // The metadata getter declares no user exceptions, so any id reported
						    // here becomes UNKNOWN.
						    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					    }
					    catch( Org.Omg.CORBA.Portable.RemarshalException _rm )
					    {
						    continue;
					    }
					    finally
					    {
						    this._ReleaseReply(_is);
					    }
					}

				    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData",_opsClass);
				    if( _so == null )
					    continue;
				    @J2ee.Javax.Ejb.EJBHomeOperations _self = (@J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
				    try
				    {
					    return _self.EJBMetaData;
				    }
				    finally
				    {
					    _Servant_PostInvoke(_so);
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
					    Org.Omg.CORBA.Portable.OutputStream _os = _Request("remove__javax_ejb_Handle",true);
					    J2ee.Javax.Ejb.HandleHelper.Write(_os,arg0);
					    _is = _Invoke(_os);
					    return;
				    }
				    catch( Org.Omg.CORBA.Portable.ApplicationException _ex )
				    {
					    string _id = _ex.GetId();
					    if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
						    throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
					    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
				    }
				    catch( Org.Omg.CORBA.Portable.RemarshalException _rm )
				    {
					    continue;
				    }
				    finally
				    {
					    this._ReleaseReply(_is);
				    }
				}
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle",_opsClass);
				if( _so == null )
					continue;
				@J2ee.Javax.Ejb.EJBHomeOperations _self = (@J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
				try
				{
					_self.Remove(arg0);
				}
				finally
				{
					_Servant_PostInvoke(_so);
				}
				return;
            }
		}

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
						    Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_homeHandle",true);
						    _is = _Invoke(_os);
						    J2ee.Javax.Ejb.HomeHandle __result = J2ee.Javax.Ejb.HomeHandleHelper.Read(_is);
						    return __result;
					    }
					    catch( Org.Omg.CORBA.Portable.ApplicationException _ex )
					    {
						    string _id = _ex.GetId();
						    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					    }
					    catch( Org.Omg.CORBA.Portable.RemarshalException _rm )
					    {
						    continue;
					    }
					    finally
					    {
						    this._ReleaseReply(_is);
					    }
					}

				    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle",_opsClass);
				    if( _so == null )
					    continue;
				    @J2ee.Javax.Ejb.EJBHomeOperations _self = (@J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
				    try
				    {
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
}
