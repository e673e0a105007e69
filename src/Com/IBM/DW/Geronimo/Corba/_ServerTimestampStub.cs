/*
 * Client-side proxy for ServerTimestamp, the bean object whose timestamp property is read as a
 * wide string. Each member repeats one loop. For a remote target it sends the named request,
 * writes any argument, invokes and decodes the reply. For a colocated target it fetches the
 * servant, calls it between _Servant_PreInvoke and _Servant_PostInvoke, and returns. A
 * RemarshalException or a missing servant restarts the loop. Only Remove maps a user exception to
 * a typed exception; the other members turn every user exception into UNKNOWN.
 */
using System;
using Org.Omg.CORBA;
using J2ee;

namespace Com.IBM.DW.Geronimo.Corba
{
	[Serializable()]
	public class _ServerTimestampStub : Org.Omg.CORBA.Portable.ObjectImpl, ServerTimestamp
	{
		public override string[] _Ids()
		{
			return __ids;
		}

		/// <summary>
		/// Ids this stub reports: its own interface first, then the base EJBObject.
		/// </summary>
		private static string[] __ids = { "RMI:com.ibm.dw.geronimo.corba.ServerTimestamp:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};

		public System.String timestamp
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
						    // Property reads go out as _get_ operations named after the property,
						    // here _get_timestamp, and carry no arguments.
						    Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_timestamp",true);
						    _is = _Invoke(_os);
						    // The reply holds the string as a boxed wide-string value, so it is
						    // decoded with WStringValueHelper rather than a plain string read.
						    System.String __result = Org.Omg.CORBA.WStringValueHelper.Read(_is);
						    return __result;
					    }
					    catch( Org.Omg.CORBA.Portable.ApplicationException _ex )
					    {
						    string _id = _ex.GetId();
						    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					    }
					    catch( Org.Omg.CORBA.Portable.RemarshalException _rm )
					    {
						    // Restarts the loop, which builds a fresh request; the previous output
						    // stream is not reused.
						    continue;
					    }
					    finally
					    {
						    // The reply stream is released on every exit from the try, whether it
						    // was set or is still null.
						    this._ReleaseReply(_is);
					    }
					}

				    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_timestamp",_opsClass);
				    // Without a servant the loop tries again and decides afresh between the remote
				    // and local paths.
				    if( _so == null )
					    continue;
				    // timestamp belongs to the bean's own interface, so this servant is cast to
				    // ServerTimestampOperations rather than the EJBObject operations used by the
				    // inherited members.
				    @ServerTimestampOperations _self = (ServerTimestampOperations) _so.servant;
				    try
				    {
					    return _self.timestamp;
				    }
				    finally
				    {
					    _Servant_PostInvoke(_so);
				    }
                }
			}
		}

		/// <summary>
		/// Operations type given to every _Servant_PreInvoke in this stub, including members later
		/// reached through EJBObjectOperations.
		/// </summary>
		private static System.Type _opsClass = typeof(@ServerTimestampOperations);

		public void Remove()
		{
			while(true)
            {
				if(!this._Is_Local())
				{
				    Org.Omg.CORBA.Portable.InputStream _is = null;
				    try
				    {
					    Org.Omg.CORBA.Portable.OutputStream _os = _Request("remove",true);
					    _is = _Invoke(_os);
					    return;
				    }
				    catch( Org.Omg.CORBA.Portable.ApplicationException _ex )
				    {
					    string _id = _ex.GetId();
					    // A RemoveException from the server is rebuilt from the exception's own
					    // stream and thrown; any other id becomes UNKNOWN.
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
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove",_opsClass);
				if( _so == null )
					continue;
				@J2ee.Javax.Ejb.EJBObjectOperations _self = (@J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				try
				{
					_self.Remove();
				}
				finally
				{
					_Servant_PostInvoke(_so);
				}
				// Leaves the loop after a successful local Remove; without it the call would
				// repeat.
				return;
            }
		}

		public Org.Omg.CORBA.Any primaryKey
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
						    Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_primaryKey",true);
						    _is = _Invoke(_os);
						    // The primary key comes back as an Any and is decoded with the helper
						    // for java.lang.Object values.
						    Org.Omg.CORBA.Any __result = J2ee.Java.Lang.ObjectHelper.Read(_is);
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

				    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_primaryKey",_opsClass);
				    if( _so == null )
					    continue;
				    @J2ee.Javax.Ejb.EJBObjectOperations _self = (@J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				    try
				    {
					    return _self.primaryKey;
				    }
				    finally
				    {
					    _Servant_PostInvoke(_so);
				    }
                }
			}
		}

		public J2ee.Javax.Ejb.EJBHome EJBHome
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
						    Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_EJBHome",true);
						    _is = _Invoke(_os);
						    // The home is decoded as the base EJBHome type, so reaching Create
						    // requires narrowing it with ServerTimestampHomeHelper.
						    J2ee.Javax.Ejb.EJBHome __result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_is);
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

				    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBHome",_opsClass);
				    if( _so == null )
					    continue;
				    @J2ee.Javax.Ejb.EJBObjectOperations _self = (@J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				    try
				    {
					    return _self.EJBHome;
				    }
				    finally
				    {
					    _Servant_PostInvoke(_so);
				    }
                }
			}
		}

		public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
		{
			while(true)
            {
				if(!this._Is_Local())
				{
				    Org.Omg.CORBA.Portable.InputStream _is = null;
				    try
				    {
					    Org.Omg.CORBA.Portable.OutputStream _os = _Request("isIdentical",true);
					    // The other EJB object is marshalled as a reference before _Invoke, and
					    // the reply holds a single boolean.
					    J2ee.Javax.Ejb.EJBObjectHelper.Write(_os,arg0);
					    _is = _Invoke(_os);
					    System.Boolean __result = _is.Read_Boolean();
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

					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("isIdentical",_opsClass);
					if( _so == null )
						continue;
					@J2ee.Javax.Ejb.EJBObjectOperations _self = (@J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					try
					{
						// Locally the servant receives the same argument object, with no
						// marshalling in between.
						return _self.IsIdentical(arg0);
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
            }
		}

		public J2ee.Javax.Ejb.Handle handle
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
						    Org.Omg.CORBA.Portable.OutputStream _os = _Request("_get_handle",true);
						    _is = _Invoke(_os);
						    // Decoded with HandleHelper; like the other getters, this request
						    // sends no argument.
						    J2ee.Javax.Ejb.Handle __result = J2ee.Javax.Ejb.HandleHelper.Read(_is);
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

				    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_handle",_opsClass);
				    if( _so == null )
					    continue;
				    @J2ee.Javax.Ejb.EJBObjectOperations _self = (@J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				    try
				    {
					    return _self.handle;
				    }
				    finally
				    {
					    // Releases the servant even when the handle getter throws.
					    _Servant_PostInvoke(_so);
				    }
                }
			}
		}
		}
}
