/*
 * Client-side CORBA stub for the buyer home interface: each operation and attribute is either sent
 * to a remote object or called directly on a servant in the same process. Every member follows the
 * same loop. In the remote branch, it builds a request named after the operation, marshals the
 * arguments, invokes, unmarshals the result through a helper, and maps user exceptions. In the
 * local branch, it borrows the servant with _Servant_PreInvoke, calls it directly and returns it
 * with _Servant_PostInvoke. The static _opsType and _ids_list are shared by every call.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order
{
	using System;

	[System.Serializable()]
	public class _BuyerHomeStub
		: Org.Omg.CORBA.Portable.ObjectImpl
		, Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHome
		, Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHomeOperations
		, J2ee.Javax.Ejb.EJBHome
		, J2ee.Javax.Ejb.EJBHomeOperations
		, Org.Omg.CORBA.Object
		, Org.Omg.CORBA.Portable.IDLEntity
	{
		/// <summary>
		/// Returns the shared static array of repository ids that this stub answers type queries
		/// with, the most derived interface first.
		/// </summary>
		public override System.String[] _Ids()
		{
			return _ids_list;
		}

		public Com.Elrevia.Examples.Ejb.Basic.Order.Buyer Create()
		{
			// The loop only repeats when the ORB asks for it: a RemarshalException in the remote
			// branch, or a null servant in the local branch. Every other path returns or throws,
			// and each pass rebuilds the request from scratch.
			while(true)
			{
				if(!this._Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try
					{
						// The operation name must match the server's operation exactly. Passing
						// true asks for a reply, so _Invoke waits for it and the result can be
						// read from the returned stream.
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("create", true);
						_input = this._Invoke(_output);
						Com.Elrevia.Examples.Ejb.Basic.Order.Buyer _result = Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHelper.Read(_input);
						return _result;
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException)
					{
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _axe)
					{
						// A user exception is matched by its repository id. A CreateEx is
						// unmarshaled from the exception's own stream and rethrown as a typed
						// exception; any other id becomes a CORBA UNKNOWN carrying that id.
						string _id = _axe.GetId();
						if (_id.Equals(J2ee.Javax.Ejb.CreateExHelper.Id()))
						{
							throw J2ee.Javax.Ejb.CreateExHelper.Read(_axe.GetInputStream());
						}
						else
						{
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						}
					}
					finally
					{
						// The reply is released on success, on a retry and on a throw alike. On a
						// retry, this happens before the loop sends a fresh request.
						this._ReleaseReply(_input);
					}
				}
				else
				{
					// In the same process, the call skips marshaling. The servant is requested for
					// this operation and checked against _opsType, and every borrowed servant is
					// handed back in the finally block.
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create", _opsType);
					if(_so == null)
					{
						// A null servant means the direct call is not available this time, so the
						// loop goes around and checks _Is_Local again.
						continue;
					}
					Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHomeOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHomeOperations)_so.servant;
					try
					{
						return _self.Create();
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
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try
					{
						// The overloaded name carries its parameter type, so the Object and Handle
						// overloads of Remove reach different server operations. The argument is
						// written as a Java object from the Any, while the Handle overload uses
						// HandleHelper.
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("remove__java_lang_Object", true);
						J2ee.Java.Lang.ObjectHelper.Write(_output,arg0);
						_input = this._Invoke(_output);
						return;
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException)
					{
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _axe)
					{
						string _id = _axe.GetId();
						if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
						{
							throw J2ee.Javax.Ejb.RemoveExHelper.Read(_axe.GetInputStream());
						}
						else
						{
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						}
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object", _opsType);
					if(_so == null)
					{
						continue;
					}
					J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
					try
					{
						_self.Remove(arg0);
						return;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
		{
			// attribute: getter
			get
			{
				while(true)
				{
					if(!this._Is_Local())
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try
						{
							// IDL attribute reads travel as an operation named _get_ plus the
							// attribute name, with no arguments.
							Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_EJBMetaData", true);
							_input = this._Invoke(_output);
							J2ee.Javax.Ejb.EJBMetaData _result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException)
						{
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _axe)
						{
							// This attribute declares no user exception, so any application
							// exception from the server is reported as UNKNOWN.
							string _id = _axe.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						}
						finally
						{
							this._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData", _opsType);
						if(_so == null)
						{
							continue;
						}
						J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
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
		}

		public void Remove(J2ee.Javax.Ejb.Handle arg0)
		{
			while(true)
			{
				if(!this._Is_Local())
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try
					{
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("remove__javax_ejb_Handle", true);
						J2ee.Javax.Ejb.HandleHelper.Write(_output,arg0);
						_input = this._Invoke(_output);
						return;
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException)
					{
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _axe)
					{
						string _id = _axe.GetId();
						if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
						{
							throw J2ee.Javax.Ejb.RemoveExHelper.Read(_axe.GetInputStream());
						}
						else
						{
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						}
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle", _opsType);
					if(_so == null)
					{
						continue;
					}
					J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
					try
					{
						_self.Remove(arg0);
						return;
					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		}

		public J2ee.Javax.Ejb.HomeHandle homeHandle
		{
			// attribute: getter
			get
			{
				while(true)
				{
					if(!this._Is_Local())
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try
						{
							Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_homeHandle", true);
							_input = this._Invoke(_output);
							J2ee.Javax.Ejb.HomeHandle _result = J2ee.Javax.Ejb.HomeHandleHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException)
						{
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _axe)
						{
							string _id = _axe.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
						}
						finally
						{
							this._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle", _opsType);
						if(_so == null)
						{
							continue;
						}
						J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)_so.servant;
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

		/// <summary>
		/// Repository ids for the buyer home and its EJBHome base; _Ids hands out this same array.
		/// </summary>
		private static System.String[] _ids_list = new System.String[] {
			("RMI:com.elrevia.examples.ejb.order.BuyerHome:0000000000000000"),
			("RMI:javax.ejb.EJBHome:0000000000000000")
		};

		/// <summary>
		/// Type passed to _Servant_PreInvoke on every local call, so only a servant of the buyer
		/// home operations type is used for direct dispatch.
		/// </summary>
		private static Type _opsType = typeof(Com.Elrevia.Examples.Ejb.Basic.Order.BuyerHomeOperations);

	} // Class: _BuyerHomeStub (Com.Elrevia.Examples.Ejb.Basic.Order._BuyerHomeStub)

} // namespace Com.Elrevia.Examples.Ejb.Basic.Order
