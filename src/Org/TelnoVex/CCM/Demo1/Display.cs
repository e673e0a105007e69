/*
 * Client-side CORBA stubs for the demo1 Display interface and for three component-home interfaces:
 * ServerHomeExplicit, ServerHomeImplicit, and ServerHome, which combines the other two. Every
 * operation uses the same retry loop. When the target object is remote, the stub marshals the
 * arguments into a request, invokes it, unmarshals any result and releases the reply. When it is
 * local, the stub borrows the servant through _Servant_PreInvoke, calls it directly and returns it
 * through _Servant_PostInvoke. A RemarshalException, or a null servant, restarts the loop. Each
 * stub's static _ids_list and _opsType feed _Ids and the local dispatch.
 */
using System;

namespace Org.TelnoVex.CCM.Demo1
{
	/// <summary>
	/// Stub for the Display interface, whose only operation is Print; all transport work is
	/// delegated to the inherited ObjectImpl members.
	/// </summary>
	[System.Serializable]
	public class _DisplayStub : Org.Omg.CORBA.Portable.ObjectImpl, Display, DisplayOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
		/// <summary>
		/// Returns the shared static array itself, so a caller that writes into it changes the IDs
		/// every instance of this stub reports.
		/// </summary>
		public override System.String[] _Ids()
		{
			return _ids_list;
		}

		/// <summary>
		/// Sends text to the target's "print" operation and waits for the call to finish; no value
		/// comes back. The same loop shape is reused by every operation below, so a change to retry
		/// or cleanup logic here usually has to be repeated in each of them.
		/// </summary>
		public void Print(System.String text)
		{
			// The loop only exits by return or throw; continue re-runs the whole choice between
			// the remote and local paths from the top.
			while (true)
			{
				// _Is_Local is checked again on each pass, so a retry can move from the remote
				// path to the local path or the other way.
				if (!_Is_Local())
				{
					// Starts as null so the finally block can still run if _Request or _Invoke
					// throws before any reply exists.
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						// Passing true asks for a reply, so _Invoke blocks until the server has
						// finished "print" even though nothing is returned.
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("print", true);
						// Arguments must be written after _Request and before _Invoke, in the
						// order the operation declares them.
						_out.Write_String(text);
						// The reply stream is kept only so finally can release it; Print reads
						// nothing from it.
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						return ;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						// The request must be built again, for example after the object reference
						// has been forwarded, so the loop restarts with a fresh _Request.
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						// Print declares no user exceptions, so any application exception is
						// reported as CORBA UNKNOWN, with the repository ID of what arrived added
						// to the message.
						System.String _id = _ax.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						// Runs on return, on continue and on throw, so each pass through the
						// remote path hands its reply back.
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					// Asks for the co-located servant for "print", checked against the
					// DisplayOperations type in _opsType.
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("print", _opsType);
					// With no usable servant, the loop retries and evaluates _Is_Local again
					// instead of failing here.
					if (_so == null)
						continue;
					// The direct call skips marshalling, so text reaches the servant without being
					// copied through a stream.
					DisplayOperations _self = (DisplayOperations) _so.servant;
					try
					{
						_self.Print(text);
						return ;
					}
					finally
					{
						// Pairs with the _Servant_PreInvoke above; the finally block runs it even
						// when the servant's Print throws.
						_Servant_PostInvoke(_so);
					}
				}
			}
		}
		/// <summary>
		/// Repository IDs returned by _Ids; this stub reports exactly one, for Display.
		/// </summary>
		private static System.String[] _ids_list = new System.String[]{"IDL:ccm.telnovex.org/demo1/Display:1.0"};
		/// <summary>
		/// Expected servant type handed to _Servant_PreInvoke on the local path.
		/// </summary>
		private static System.Type _opsType = typeof(DisplayOperations);
	}

	/// <summary>
	/// Stub for ServerHomeExplicit, which carries the four CCMHome operations: the two definition
	/// getters and the two removals.
	/// </summary>
	[System.Serializable]
	public class _ServerHomeExplicitStub : Org.Omg.CORBA.Portable.ObjectImpl, ServerHomeExplicit, ServerHomeExplicitOperations, Org.Omg.Components.CCMHome, Org.Omg.Components.CCMHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
		public override System.String[] _Ids()
		{
			return _ids_list;
		}

		/// <summary>
		/// Calls "get_component_def" with no arguments and unmarshals an IRObject reference from
		/// the reply.
		/// </summary>
		public Org.Omg.CORBA.IRObject Get_Component_Def()
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("get_component_def", true);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						// The result is read before the finally block releases the reply stream it
						// comes from.
						Org.Omg.CORBA.IRObject __result = Org.Omg.CORBA.IRObjectHelper.Read(_in);
						return __result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_component_def", _opsType);
					if (_so == null)
						continue;
					// The local servant is used through CCMHomeOperations, the interface that
					// declares this operation, while the PreInvoke check uses
					// ServerHomeExplicitOperations.
					Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
					try
					{
						Org.Omg.CORBA.IRObject __result = _self.Get_Component_Def();
						return __result;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		/// <summary>
		/// Same flow as Get_Component_Def, but it calls "get_home_def".
		/// </summary>
		public Org.Omg.CORBA.IRObject Get_Home_Def()
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("get_home_def", true);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						Org.Omg.CORBA.IRObject __result = Org.Omg.CORBA.IRObjectHelper.Read(_in);
						return __result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_home_def", _opsType);
					if (_so == null)
						continue;
					Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
					try
					{
						Org.Omg.CORBA.IRObject __result = _self.Get_Home_Def();
						return __result;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		/// <summary>
		/// Asks the home to remove comp; the reference is marshalled as the only argument, and
		/// nothing is returned.
		/// </summary>
		public void Remove_Component(Org.Omg.Components.CCMObject comp)
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("remove_component", true);
						// CCMObjectHelper writes comp as an object reference, so the server
						// receives a reference, not a copy of its state.
						Org.Omg.Components.CCMObjectHelper.Write(_out, comp);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						return ;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						// The only typed user exception here is RemoveFailure: when the repository
						// ID matches, it is read from the exception's stream and rethrown. Any
						// other ID becomes UNKNOWN.
						if (_id.Equals(Org.Omg.Components.RemoveFailureHelper.Id()))
							throw Org.Omg.Components.RemoveFailureHelper.Read(_ax.GetInputStream());
						else
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove_component", _opsType);
					if (_so == null)
						continue;
					Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
					try
					{
						_self.Remove_Component(comp);
						return ;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		/// <summary>
		/// Asks the home to remove itself. It has no arguments and no result, and uses the same
		/// RemoveFailure mapping as Remove_Component.
		/// </summary>
		public void Remove_Home()
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("remove_home", true);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						return ;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						if (_id.Equals(Org.Omg.Components.RemoveFailureHelper.Id()))
							throw Org.Omg.Components.RemoveFailureHelper.Read(_ax.GetInputStream());
						else
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove_home", _opsType);
					if (_so == null)
						continue;
					Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
					try
					{
						_self.Remove_Home();
						return ;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}
		/// <summary>
		/// Two IDs: the demo1 ServerHomeExplicit interface first, then the CCMHome base it extends.
		/// </summary>
		private static System.String[] _ids_list = new System.String[]{"IDL:ccm.telnovex.org/demo1/ServerHomeExplicit:1.0", "IDL:omg.org/Components/CCMHome:1.0"};
		/// <summary>
		/// Servant type checked on every local call in this stub, including the ones that then cast
		/// to CCMHomeOperations.
		/// </summary>
		private static System.Type _opsType = typeof(ServerHomeExplicitOperations);
	}

	/// <summary>
	/// Stub for ServerHomeImplicit, offering a typed Create and the generic Create_Component from
	/// KeylessCCMHome.
	/// </summary>
	[System.Serializable]
	public class _ServerHomeImplicitStub : Org.Omg.CORBA.Portable.ObjectImpl, ServerHomeImplicit, ServerHomeImplicitOperations, Org.Omg.Components.KeylessCCMHome, Org.Omg.Components.KeylessCCMHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
		public override System.String[] _Ids()
		{
			return _ids_list;
		}

		/// <summary>
		/// Calls "create" and returns the new component as a Server reference, read through
		/// ServerHelper.
		/// </summary>
		public Server Create()
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("create", true);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						// ServerHelper.Read turns the reference in the reply into a Server stub,
						// so callers need no narrowing of their own.
						Server __result = ServerHelper.Read(_in);
						return __result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						// CreateFailure is the only user exception passed through with its own
						// type; any other ID is reported as UNKNOWN.
						if (_id.Equals(Org.Omg.Components.CreateFailureHelper.Id()))
							throw Org.Omg.Components.CreateFailureHelper.Read(_ax.GetInputStream());
						else
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create", _opsType);
					if (_so == null)
						continue;
					// Create is declared on ServerHomeImplicitOperations itself, so the servant is
					// cast to that interface.
					ServerHomeImplicitOperations _self = (ServerHomeImplicitOperations) _so.servant;
					try
					{
						Server __result = _self.Create();
						return __result;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		/// <summary>
		/// Generic creation call, "create_component", which returns a plain CCMObject reference
		/// rather than a Server.
		/// </summary>
		public Org.Omg.Components.CCMObject Create_Component()
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("create_component", true);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						Org.Omg.Components.CCMObject __result = Org.Omg.Components.CCMObjectHelper.Read(_in);
						return __result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						if (_id.Equals(Org.Omg.Components.CreateFailureHelper.Id()))
							throw Org.Omg.Components.CreateFailureHelper.Read(_ax.GetInputStream());
						else
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create_component", _opsType);
					if (_so == null)
						continue;
					// Create_Component comes from KeylessCCMHomeOperations, so the local servant
					// is called through that interface.
					Org.Omg.Components.KeylessCCMHomeOperations _self = (Org.Omg.Components.KeylessCCMHomeOperations) _so.servant;
					try
					{
						Org.Omg.Components.CCMObject __result = _self.Create_Component();
						return __result;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}
		/// <summary>
		/// Two IDs: ServerHomeImplicit followed by its KeylessCCMHome base.
		/// </summary>
		private static System.String[] _ids_list = new System.String[]{"IDL:ccm.telnovex.org/demo1/ServerHomeImplicit:1.0", "IDL:omg.org/Components/KeylessCCMHome:1.0"};
		private static System.Type _opsType = typeof(ServerHomeImplicitOperations);
	}

	/// <summary>
	/// Stub for ServerHome, which inherits both the explicit and the implicit home interfaces. It
	/// repeats their six operations with the same wire names and the same exception mapping, so one
	/// reference gives access to both sets.
	/// </summary>
	[System.Serializable]
	public class _ServerHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, ServerHome, ServerHomeOperations, ServerHomeExplicit, ServerHomeExplicitOperations, Org.Omg.Components.CCMHome, Org.Omg.Components.CCMHomeOperations, ServerHomeImplicit, ServerHomeImplicitOperations, Org.Omg.Components.KeylessCCMHome, Org.Omg.Components.KeylessCCMHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
		public override System.String[] _Ids()
		{
			return _ids_list;
		}

		/// <summary>
		/// Same as the explicit stub's version; the reply carries an IRObject.
		/// </summary>
		public Org.Omg.CORBA.IRObject Get_Component_Def()
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("get_component_def", true);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						Org.Omg.CORBA.IRObject __result = Org.Omg.CORBA.IRObjectHelper.Read(_in);
						return __result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_component_def", _opsType);
					if (_so == null)
						continue;
					Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
					try
					{
						Org.Omg.CORBA.IRObject __result = _self.Get_Component_Def();
						return __result;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		public Org.Omg.CORBA.IRObject Get_Home_Def()
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("get_home_def", true);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						Org.Omg.CORBA.IRObject __result = Org.Omg.CORBA.IRObjectHelper.Read(_in);
						return __result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_home_def", _opsType);
					if (_so == null)
						continue;
					Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
					try
					{
						Org.Omg.CORBA.IRObject __result = _self.Get_Home_Def();
						return __result;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		/// <summary>
		/// Marshals comp and maps RemoveFailure exactly as _ServerHomeExplicitStub does.
		/// </summary>
		public void Remove_Component(Org.Omg.Components.CCMObject comp)
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("remove_component", true);
						Org.Omg.Components.CCMObjectHelper.Write(_out, comp);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						return ;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						if (_id.Equals(Org.Omg.Components.RemoveFailureHelper.Id()))
							throw Org.Omg.Components.RemoveFailureHelper.Read(_ax.GetInputStream());
						else
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove_component", _opsType);
					if (_so == null)
						continue;
					Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
					try
					{
						_self.Remove_Component(comp);
						return ;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		public void Remove_Home()
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("remove_home", true);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						return ;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						if (_id.Equals(Org.Omg.Components.RemoveFailureHelper.Id()))
							throw Org.Omg.Components.RemoveFailureHelper.Read(_ax.GetInputStream());
						else
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove_home", _opsType);
					if (_so == null)
						continue;
					Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
					try
					{
						_self.Remove_Home();
						return ;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		/// <summary>
		/// Returns a Server read through ServerHelper; on the local path the servant is cast to
		/// ServerHomeImplicitOperations.
		/// </summary>
		public Server Create()
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("create", true);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						Server __result = ServerHelper.Read(_in);
						return __result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						if (_id.Equals(Org.Omg.Components.CreateFailureHelper.Id()))
							throw Org.Omg.Components.CreateFailureHelper.Read(_ax.GetInputStream());
						else
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create", _opsType);
					if (_so == null)
						continue;
					ServerHomeImplicitOperations _self = (ServerHomeImplicitOperations) _so.servant;
					try
					{
						Server __result = _self.Create();
						return __result;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		/// <summary>
		/// The local path casts to KeylessCCMHomeOperations, and the remote path reads a CCMObject.
		/// </summary>
		public Org.Omg.Components.CCMObject Create_Component()
		{
			while (true)
			{
				if (!_Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _in = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream) _Request("create_component", true);
						_in = (Org.Omg.CORBA.Portable.InputStream) _Invoke(_out);
						Org.Omg.Components.CCMObject __result = Org.Omg.Components.CCMObjectHelper.Read(_in);
						return __result;
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException)
					{
						continue;
					}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						System.String _id = _ax.GetId();
						if (_id.Equals(Org.Omg.Components.CreateFailureHelper.Id()))
							throw Org.Omg.Components.CreateFailureHelper.Read(_ax.GetInputStream());
						else
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply((Org.Omg.CORBA.Portable.InputStream) _in);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create_component", _opsType);
					if (_so == null)
						continue;
					Org.Omg.Components.KeylessCCMHomeOperations _self = (Org.Omg.Components.KeylessCCMHomeOperations) _so.servant;
					try
					{
						Org.Omg.Components.CCMObject __result = _self.Create_Component();
						return __result;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}
		/// <summary>
		/// Five IDs: ServerHome first, followed by the explicit branch with its CCMHome base, then
		/// the implicit branch with its KeylessCCMHome base.
		/// </summary>
		private static System.String[] _ids_list = new System.String[]{"IDL:ccm.telnovex.org/demo1/ServerHome:1.0", "IDL:ccm.telnovex.org/demo1/ServerHomeExplicit:1.0", "IDL:omg.org/Components/CCMHome:1.0", "IDL:ccm.telnovex.org/demo1/ServerHomeImplicit:1.0", "IDL:omg.org/Components/KeylessCCMHome:1.0"};
		/// <summary>
		/// A single PreInvoke type covers all six operations here, while each local call casts the
		/// servant to the interface that declares that operation.
		/// </summary>
		private static System.Type _opsType = typeof(ServerHomeOperations);
	}
}
