/*
 * Client-side CORBA stub for a home interface that creates and finds Data objects and removes
 * beans. Each call either marshals its arguments to a request stream, invokes it and decodes the
 * reply with a helper, or, when the target lives in this process, calls the servant directly.
 * Local calls must get the servant from _Servant_PreInvoke and hand it back through
 * _Servant_PostInvoke. A RemarshalException or a null servant restarts the call. Declared user
 * exceptions are rethrown in typed form, and any other user exception id becomes CORBA UNKNOWN.
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata
{

using System;
using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA_2_3.Portable;
using J2ee.Java.Lang;
using J2ee.Javax.Ejb;

[Serializable]public class _DataHomeStub : ObjectImpl, DataHome, DataHomeOperations, J2ee.Javax.Ejb.EJBHome, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Object, IDLEntity
{	public override string[] _Ids ()
	{
		// Gives the ORB the repository ids this stub answers to.
		return _ids_list;
	}
	/// <summary>
	/// The first entry names the most derived interface and the second its EJBHome base.
	/// </summary>
	private static readonly string[] _ids_list = new string[] {
		"RMI:com.elrevia.examples.ejb.cmpdata.DataHome:0000000000000000",
		"RMI:javax.ejb.EJBHome:0000000000000000"
	};
	/// <summary>
	/// Expected servant type passed to _Servant_PreInvoke for every local call, including the
	/// EJBHome operations, whose servants are then cast to EJBHomeOperations.
	/// </summary>
	private static readonly System.Type _opsType = typeof (DataHomeOperations);

	public _DataHomeStub()
	{
	}

	/// <summary>
	/// The int argument is written as a CORBA long, and the reply is decoded into a Data reference
	/// by DataHelper.
	/// </summary>
	public Com.Elrevia.Examples.Ejb.Cmpdata.Data Create(int arg0)
	{
		// The loop repeats only when the request must be remarshalled or the local servant is
		// unavailable; every other path returns or throws.
		while (true)
		{
			// _Is_Local is checked again on each pass, so a retry can switch between the remote
			// and in-process paths.
			if( !_Is_Local() )
			{
				// Starts as null so the finally block can release the reply even when _Request or
				// _Invoke threw before a reply existed.
				Org.Omg.CORBA.Portable.InputStream _is = null;
				try
				{
					// true asks for a reply, which the create result needs.
					Org.Omg.CORBA.Portable.OutputStream _os = _Request( "create", true);
					_os.Write_Long(arg0);
					_is = _Invoke( _os);
					Com.Elrevia.Examples.Ejb.Cmpdata.Data __result	= Com.Elrevia.Examples.Ejb.Cmpdata.DataHelper.Read( _is);
					return __result;
				}
				catch( Org.Omg.CORBA.Portable.RemarshalException)
				{
					// Rebuilds and resends the whole request on the next pass.
					continue;
				}
				catch( Org.Omg.CORBA.Portable.ApplicationException __ax)
				{
					string __id = __ax.GetId();
					// Only the create exception id is mapped back to its typed exception; any
					// other id is wrapped in UNKNOWN, with the id in the message.
					if (__id.Equals (J2ee.Javax.Ejb.CreateExHelper.Id()))
						throw J2ee.Javax.Ejb.CreateExHelper.Read( __ax.GetInputStream());
					throw new Org.Omg.CORBA.UNKNOWN( "Unexpected User Exception: " + __id);
				}
				finally
				{
					// Runs on success and on every exception path, so the reply stream always goes
					// back to the ORB.
					_ReleaseReply( _is);
				}
			}
			else
			{
				// Null means the servant can't be used in-process right now, so the loop tries
				// again and may take the remote path.
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke( "create", _opsType);
				if( _so == null )
					continue;
				Com.Elrevia.Examples.Ejb.Cmpdata.DataHomeOperations _localServant = (DataHomeOperations)_so.servant;
				try
				{
					Com.Elrevia.Examples.Ejb.Cmpdata.Data __result	= _localServant.Create( arg0);
					return __result;
				}
				finally
				{
					// Paired with the PreInvoke above, even when the servant throws.
					_Servant_PostInvoke(_so);
				}
			}
		}
	} // Create


	/// <summary>
	/// Same flow as Create, but the key is marshalled by dataPKHelper and the finder exception is
	/// the only mapped user exception.
	/// </summary>
	public Com.Elrevia.Examples.Ejb.Cmpdata.Data FindByPrimaryKey(Com.Elrevia.Examples.Ejb.Cmpdata.dataPK arg0)
	{
		while (true)
		{
			if( !_Is_Local() )
			{
				Org.Omg.CORBA.Portable.InputStream _is = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream _os = _Request( "findByPrimaryKey", true);
					Com.Elrevia.Examples.Ejb.Cmpdata.dataPKHelper.Write( _os, arg0);
					_is = _Invoke( _os);
					Com.Elrevia.Examples.Ejb.Cmpdata.Data __result	= Com.Elrevia.Examples.Ejb.Cmpdata.DataHelper.Read( _is);
					return __result;
				}
				catch( Org.Omg.CORBA.Portable.RemarshalException)
				{
					continue;
				}
				catch( Org.Omg.CORBA.Portable.ApplicationException __ax)
				{
					string __id = __ax.GetId();
					if (__id.Equals (J2ee.Javax.Ejb.FinderExHelper.Id()))
						throw J2ee.Javax.Ejb.FinderExHelper.Read( __ax.GetInputStream());
					throw new Org.Omg.CORBA.UNKNOWN( "Unexpected User Exception: " + __id);
				}
				finally
				{
					_ReleaseReply( _is);
				}
			}
			else
			{
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke( "findByPrimaryKey", _opsType);
				if( _so == null )
					continue;
				Com.Elrevia.Examples.Ejb.Cmpdata.DataHomeOperations _localServant = (DataHomeOperations)_so.servant;
				try
				{
					Com.Elrevia.Examples.Ejb.Cmpdata.Data __result	= _localServant.FindByPrimaryKey( arg0);
					return __result;
				}
				finally
				{
					_Servant_PostInvoke(_so);
				}
			}
		}
	} // FindByPrimaryKey


	/// <summary>
	/// The mangled operation name tells the server which overload of remove is meant; the argument
	/// is marshalled by ObjectHelper.
	/// </summary>
	public void Remove(Org.Omg.CORBA.Any arg0)
	{
		while (true)
		{
			if( !_Is_Local() )
			{
				Org.Omg.CORBA.Portable.InputStream _is = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream _os = _Request( "remove__java_lang_Object", true);
					J2ee.Java.Lang.ObjectHelper.Write( _os, arg0);
					// No reply value is read for a void operation.
					_is = _Invoke( _os);
				}
				catch( Org.Omg.CORBA.Portable.RemarshalException)
				{
					continue;
				}
				catch( Org.Omg.CORBA.Portable.ApplicationException __ax)
				{
					string __id = __ax.GetId();
					if (__id.Equals (J2ee.Javax.Ejb.RemoveExHelper.Id()))
						throw J2ee.Javax.Ejb.RemoveExHelper.Read( __ax.GetInputStream());
					throw new Org.Omg.CORBA.UNKNOWN( "Unexpected User Exception: " + __id);
				}
				finally
				{
					_ReleaseReply( _is);
				}
				// Reached only when the try finished normally, since both catches either continue
				// or throw.
				break;
			}
			else
			{
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke( "remove__java_lang_Object", _opsType);
				if( _so == null )
					continue;
				// Cast to the base EJBHome operations, where remove is declared.
				J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
				try
				{
					_localServant.Remove( arg0);
					break;
				}
				finally
				{
					_Servant_PostInvoke(_so);
				}
			}
		}
	} // remove__java_lang_Object


	/// <summary>
	/// Attribute getter sent as the _get_EJBMetaData operation; it maps no user exception ids, so
	/// any ApplicationException becomes UNKNOWN.
	/// </summary>
	public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
	{
		get
		{
			while (true)
			{
				if( !_Is_Local() )
				{
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _os = _Request( "_get_EJBMetaData", true);
						_is = _Invoke( _os);
						J2ee.Javax.Ejb.EJBMetaData __result	= J2ee.Javax.Ejb.EJBMetaDataHelper.Read( _is);
						return __result;
					}
					catch( Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch( Org.Omg.CORBA.Portable.ApplicationException __ax)
					{
						string __id = __ax.GetId();
					throw new Org.Omg.CORBA.UNKNOWN( "Unexpected User Exception: " + __id);
					}
					finally
					{
						_ReleaseReply( _is);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke( "_get_EJBMetaData", _opsType);
					if( _so == null )
						continue;
					J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
					try
					{
						J2ee.Javax.Ejb.EJBMetaData __result	= _localServant.EJBMetaData;
						return __result;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}
	} // EJBMetaData


	/// <summary>
	/// Same as the other Remove, but it marshals an EJB handle under its own mangled operation
	/// name.
	/// </summary>
	public void Remove(J2ee.Javax.Ejb.Handle arg0)
	{
		while (true)
		{
			if( !_Is_Local() )
			{
				Org.Omg.CORBA.Portable.InputStream _is = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream _os = _Request( "remove__javax_ejb_Handle", true);
					J2ee.Javax.Ejb.HandleHelper.Write( _os, arg0);
					_is = _Invoke( _os);
				}
				catch( Org.Omg.CORBA.Portable.RemarshalException)
				{
					continue;
				}
				catch( Org.Omg.CORBA.Portable.ApplicationException __ax)
				{
					string __id = __ax.GetId();
					if (__id.Equals (J2ee.Javax.Ejb.RemoveExHelper.Id()))
						throw J2ee.Javax.Ejb.RemoveExHelper.Read( __ax.GetInputStream());
					throw new Org.Omg.CORBA.UNKNOWN( "Unexpected User Exception: " + __id);
				}
				finally
				{
					_ReleaseReply( _is);
				}
				break;
			}
			else
			{
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke( "remove__javax_ejb_Handle", _opsType);
				if( _so == null )
					continue;
				J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
				try
				{
					_localServant.Remove( arg0);
					break;
				}
				finally
				{
					_Servant_PostInvoke(_so);
				}
			}
		}
	} // remove__javax_ejb_Handle


	/// <summary>
	/// Getter for the home handle, following the same pattern as EJBMetaData.
	/// </summary>
	public J2ee.Javax.Ejb.HomeHandle homeHandle
	{
		get
		{
			while (true)
			{
				if( !_Is_Local() )
				{
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _os = _Request( "_get_homeHandle", true);
						_is = _Invoke( _os);
						J2ee.Javax.Ejb.HomeHandle __result	= J2ee.Javax.Ejb.HomeHandleHelper.Read( _is);
						return __result;
					}
					catch( Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch( Org.Omg.CORBA.Portable.ApplicationException __ax)
					{
						string __id = __ax.GetId();
					throw new Org.Omg.CORBA.UNKNOWN( "Unexpected User Exception: " + __id);
					}
					finally
					{
						_ReleaseReply( _is);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke( "_get_homeHandle", _opsType);
					if( _so == null )
						continue;
					J2ee.Javax.Ejb.EJBHomeOperations _localServant = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
					try
					{
						J2ee.Javax.Ejb.HomeHandle __result	= _localServant.homeHandle;
						return __result;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}
	} // homeHandle

} // class _DataHomeStub

}
