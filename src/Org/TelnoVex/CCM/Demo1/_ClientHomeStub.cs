/*
 * Client-side CORBA stub for the ClientHome component home, so callers can invoke its operations
 * without knowing where the servant lives. Each operation loops: if the target is remote, it
 * builds a request, sends it, reads the typed reply and turns server-side user exceptions into
 * exceptions. If the target is colocated, it calls the servant directly between _Servant_PreInvoke
 * and _Servant_PostInvoke. A RemarshalException or a null servant sends control back round the
 * loop to try again.
 */
using System;
using Org.Omg.CORBA;
using System.IO;
using Org.Omg.CORBA.Portable;
namespace Org.TelnoVex.CCM.Demo1
{
	/// <summary>
	/// Serializable stub; _Ids and _opsType come from the two static fields at the end of the
	/// class.
	/// </summary>
	[Serializable()]
	
		public class _ClientHomeStub  : Org.Omg.CORBA.Portable.ObjectImpl, ClientHome, ClientHomeOperations, ClientHomeExplicit, ClientHomeExplicitOperations, Org.Omg.Components.CCMHome, Org.Omg.Components.CCMHomeOperations, ClientHomeImplicit, ClientHomeImplicitOperations, Org.Omg.Components.KeylessCCMHome, Org.Omg.Components.KeylessCCMHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity{
	
		
			/// <summary>
			/// Returns the shared static array of repository IDs itself, so callers should not
			/// modify it.
			/// </summary>
			public override String[] _Ids ()
			{
				return _ids_list;
			}

			#region CCMHome Members

			/// <summary>
			/// Remote path: an argument-less get_component_def request whose reply is decoded with
			/// IRObjectHelper; local path: delegates to the servant's Get_Component_Def.
			/// </summary>
			public Org.Omg.CORBA.IRObject Get_Component_Def()
			{
				// The loop only ends by return or throw; a remarshal request or a missing
				// colocated servant repeats the whole attempt, including the local/remote check.
				while (true)
				{
					if (!_Is_Local())
					{
    
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							// The true argument asks for a reply, which _Invoke waits for and
							// returns as the input stream.
							Org.Omg.CORBA.Portable.OutputStream _os = _Request ("get_component_def", true);
							_is = _Invoke (_os);
							Org.Omg.CORBA.IRObject __ret = Org.Omg.CORBA.IRObjectHelper.Read (_is);
							return __ret;  
						}
						catch (Org.Omg.CORBA.Portable.RemarshalException) {}
						catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
						{
							// Only reached for user exceptions; none is declared for this
							// operation, so every ID becomes UNKNOWN carrying that ID. The empty
							// RemarshalException handler above falls through, so the loop sends
							// the request again.
							String _id = _ax.GetId ();
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
						}
						finally 
						{
							// Runs on every exit, including a remarshal retry, so each reply is
							// released before the next attempt; _is is still null if _Invoke
							// itself threw.
							_ReleaseReply (_is);
						}
					}
					else 
					{
						// Colocated call; _opsType names the operations interface the servant is
						// expected to implement.
						Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("get_component_def", _opsType);
						// No servant was handed out, so the next pass re-checks _Is_Local and may
						// fall back to a remote request.
						if (_so == null)
							continue;
						Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
						try 
						{
							return _self.Get_Component_Def ();
						}
						finally 
						{
							// Every successful PreInvoke is matched by PostInvoke, even when the
							// servant throws.
							_Servant_PostInvoke (_so);
						}
					}
				}
			}
			#endregion

			#region CCMHome Members

			/// <summary>
			/// Same pattern as Get_Component_Def, for get_home_def.
			/// </summary>
			public Org.Omg.CORBA.IRObject Get_Home_Def()
			{
				while (true)
				{
					if (!_Is_Local())
					{
    
						Org.Omg.CORBA.Portable.InputStream _is = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _os = _Request ("get_home_def", true);
							_is = _Invoke (_os);
							Org.Omg.CORBA.IRObject __ret = Org.Omg.CORBA.IRObjectHelper.Read (_is);
							return __ret;  
						}
						catch (Org.Omg.CORBA.Portable.RemarshalException) {}
						catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
						{
							String _id = _ax.GetId ();
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
						}
						finally 
						{
							_ReleaseReply (_is);
						}
					}
					else 
					{
						Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("get_home_def", _opsType);
						if (_so == null)
							continue;
						Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
						try 
						{
							return _self.Get_Home_Def ();
						}
						finally 
						{
							_Servant_PostInvoke (_so);
						}
					}
				}
			}
			#endregion

		#region CCMHome Members

		/// <summary>
		/// The component reference is marshalled after the request header and before _Invoke, so
		/// argument order on the wire matches the operation signature.
		/// </summary>
		public void Remove_Component (Org.Omg.Components.CCMObject comp)
		{
			while (true)
			{
				if (!_Is_Local())
				{
    
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _os = _Request ("remove_component", true);
						Org.Omg.Components.CCMObjectHelper.Write (_os, comp);
						_is = _Invoke (_os);
						// A void operation, so nothing is read from the reply.
						return;  
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException) {}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						String _id = _ax.GetId ();
						// RemoveFailure is the only user exception recognized; it is rebuilt from
						// the exception's stream and rethrown as itself.
						if (_id.Equals (Org.Omg.Components.RemoveFailureHelper.Id ()))
							throw Org.Omg.Components.RemoveFailureHelper.Read (_ax.GetInputStream ());
						throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
					}
					finally 
					{
						_ReleaseReply (_is);
					}
				}
				else 
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("remove_component", _opsType);
					if (_so == null)
						continue;
					Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
					try 
					{
						_self.Remove_Component (comp);
					}
					finally 
					{
						_Servant_PostInvoke (_so);
					}
					// Returns only after PostInvoke has run, since the void call has no value to
					// return from inside the try.
					return;
				}
			}
		}
		#endregion
		#region CCMHome Members
		/// <summary>
		/// Argument-less remove_home; it maps RemoveFailure the same way Remove_Component does.
		/// </summary>
		public void Remove_Home ()
		{
			while (true)
			{
				if (!_Is_Local())
				{
    
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _os = _Request ("remove_home", true);
						_is = _Invoke (_os);
						return;  
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException) {}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						String _id = _ax.GetId ();
						if (_id.Equals (Org.Omg.Components.RemoveFailureHelper.Id ()))
							throw Org.Omg.Components.RemoveFailureHelper.Read (_ax.GetInputStream ());
						throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
					}
					finally 
					{
						_ReleaseReply (_is);
					}
				}
				else 
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("remove_home", _opsType);
					if (_so == null)
						continue;
					Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
					try 
					{
						_self.Remove_Home ();
					}
					finally 
					{
						_Servant_PostInvoke (_so);
					}
					return;
				}
			}
		}
		#endregion
		#region ClientHomeImplicit Members

		/// <summary>
		/// Returns a typed Client decoded by ClientHelper; CreateFailure is the only user exception
		/// passed through.
		/// </summary>
		public Org.TelnoVex.CCM.Demo1.Client Create()
		{
			while (true)
			{
				if (!_Is_Local())
				{
    
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _os = _Request ("create", true);
						_is = _Invoke (_os);
						Org.TelnoVex.CCM.Demo1.Client __ret = ClientHelper.Read (_is);
						return __ret;  
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException) {}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						String _id = _ax.GetId ();
						if (_id.Equals (Org.Omg.Components.CreateFailureHelper.Id ()))
							throw Org.Omg.Components.CreateFailureHelper.Read (_ax.GetInputStream ());
						throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
					}
					finally 
					{
						_ReleaseReply (_is);
					}
				}
				else 
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("create", _opsType);
					if (_so == null)
						continue;
					// The servant is cast to the implicit-operations interface, which declares
					// Create.
					ClientHomeImplicitOperations _self = (ClientHomeImplicitOperations) _so.servant;
					try 
					{
						return _self.Create ();
					}
					finally 
					{
						_Servant_PostInvoke (_so);
					}
				}
			}
		}
		#endregion
		#region KeylessCCMHome Members
		/// <summary>
		/// Keyless creation returning a generic CCMObject; failure mapping matches Create.
		/// </summary>
		public Org.Omg.Components.CCMObject Create_Component()
		{
			while (true)
			{
				if (!_Is_Local())
				{
    
					Org.Omg.CORBA.Portable.InputStream _is = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _os = _Request ("create_component", true);
						_is = _Invoke (_os);
						Org.Omg.Components.CCMObject __ret = Org.Omg.Components.CCMObjectHelper.Read (_is);
						return __ret;  
					}
					catch (Org.Omg.CORBA.Portable.RemarshalException) {}
					catch (Org.Omg.CORBA.Portable.ApplicationException _ax)
					{
						String _id = _ax.GetId ();
						if (_id.Equals (Org.Omg.Components.CreateFailureHelper.Id ()))
							throw Org.Omg.Components.CreateFailureHelper.Read (_ax.GetInputStream ());
						throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
					}
					finally 
					{
						_ReleaseReply (_is);
					}
				}
				else 
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("create_component", _opsType);
					if (_so == null)
						continue;
					Org.Omg.Components.KeylessCCMHomeOperations _self = (Org.Omg.Components.KeylessCCMHomeOperations) _so.servant;
					try 
					{
						return _self.Create_Component ();
					}
					finally 
					{
						_Servant_PostInvoke (_so);
					}
				}
			}
		}
		#endregion
		/// <summary>
		/// Repository IDs this stub answers for in _Ids, five in all, in this order.
		/// </summary>
		private static string[] _ids_list = new string[]{"IDL:ccm.telnovex.org/demo1/ClientHome:1.0", "IDL:ccm.telnovex.org/demo1/ClientHomeExplicit:1.0", "IDL:omg.org/Components/CCMHome:1.0", "IDL:ccm.telnovex.org/demo1/ClientHomeImplicit:1.0", "IDL:omg.org/Components/KeylessCCMHome:1.0"};
		/// <summary>
		/// Type handed to _Servant_PreInvoke on every colocated call.
		/// </summary>
		private static System.Type _opsType = typeof(ClientHomeOperations);
		}
}
