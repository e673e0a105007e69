/*
 * Client-side proxy for the teller home. It follows the same call pattern as the other stubs: a
 * remote request with a reply, or a direct call on a colocated servant, retried in a loop on
 * RemarshalException or a null servant. Create takes no arguments and returns a Teller reference.
 * The remove, metadata and home handle members are inherited from the base home interface.
 */
namespace Com.Elrevia.Examples.Ejb.Bank {
	using System;
	using Org.Omg.CORBA;
	using J2ee.Javax.Ejb;
	
	[Serializable]
	public class _TellerHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, TellerHome, TellerHomeOperations, EJBHome, EJBHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity {
		/// <summary>
		/// Returns the repository ids the ORB uses to check this reference's type.
		/// </summary>
		public override String[] _Ids () { return __ids_list; }
		/// <summary>
		/// The teller home id comes first and the base home id second.
		/// </summary>
		private static String[] __ids_list = {"RMI:com.elrevia.examples.ejb.bank.TellerHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};

/// <summary>
/// Nothing is written to the request, so _Invoke is called right after _Request. The reply is read
/// as a Teller reference by TellerHelper.
/// </summary>
public Com.Elrevia.Examples.Ejb.Bank.Teller Create()
{
            while(true) { // Used for retry in case of location forwarding
		if (!this._Is_Local()) {
			Org.Omg.CORBA.Portable.InputStream _input = null;
			try {
				Org.Omg.CORBA.Portable.OutputStream _output = this._Request("create", true);
				_input = this._Invoke(_output);
				Com.Elrevia.Examples.Ejb.Bank.Teller _result = Com.Elrevia.Examples.Ejb.Bank.TellerHelper.Read(_input);
				return _result;
			} catch (Org.Omg.CORBA.Portable.RemarshalException _) {
				// A remarshal starts the loop over and builds a new request.
				continue;
			} catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
				String _id = _ex.GetId ();
				// CreateException is the only user exception mapped; any other id falls through to
				// UNKNOWN below.
				if (_id.Equals (J2ee.Javax.Ejb.CreateExHelper.Id ())) {
					throw J2ee.Javax.Ejb.CreateExHelper.Read (_ex.GetInputStream ());
				}
				else {
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				}
			} finally {
				// The reply is released on every path; _input is still null if _Request or _Invoke
				// failed.
				this._ReleaseReply (_input);
			}
		}
		else {
			// Local path: PreInvoke returns null when the servant cannot serve this call, and the
			// loop then checks _Is_Local again.
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create", typeof (Com.Elrevia.Examples.Ejb.Bank.TellerHomeOperations));
			if (_so == null) {
				continue;
			}
			try {
				Com.Elrevia.Examples.Ejb.Bank.TellerHomeOperations _self = (Com.Elrevia.Examples.Ejb.Bank.TellerHomeOperations) _so.servant;
				return _self.Create();
			}
			finally {
				// PostInvoke pairs with the successful PreInvoke above and runs even when the
				// servant throws.
				_Servant_PostInvoke(_so);
			}
		}
            }
}
/// <summary>
/// The type suffix on the operation name separates this overload from the Handle overload below;
/// the reply has no body.
/// </summary>
public void Remove(Org.Omg.CORBA.Any arg0)
{
            while(true) { // Used for retry in case of location forwarding
		if (!this._Is_Local()) {
			Org.Omg.CORBA.Portable.InputStream _input = null;
			try {
				Org.Omg.CORBA.Portable.OutputStream _output = this._Request("remove__java_lang_Object", true);
J2ee.Java.Lang.ObjectHelper.Write(_output,arg0);
				_input = this._Invoke(_output);
				return;
			} catch (Org.Omg.CORBA.Portable.RemarshalException _) {
				continue;
			} catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
				String _id = _ex.GetId ();
				if (_id.Equals (J2ee.Javax.Ejb.RemoveExHelper.Id ())) {
					throw J2ee.Javax.Ejb.RemoveExHelper.Read (_ex.GetInputStream ());
				}
				else {
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				}
			} finally {
				this._ReleaseReply (_input);
			}
		}
		else {
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object", typeof (Com.Elrevia.Examples.Ejb.Bank.TellerHomeOperations));
			if (_so == null) {
				continue;
			}
			try {
				// The cast goes to the base home operations that declare Remove, while PreInvoke
				// was asked for TellerHomeOperations.
				J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
				_self.Remove(arg0);
				return;
			}
			finally {
				_Servant_PostInvoke(_so);
			}
		}
            }
}
/// <summary>
/// Attribute read through _get_EJBMetaData with no arguments. Any ApplicationException becomes
/// UNKNOWN, because none is declared.
/// </summary>
public J2ee.Javax.Ejb.EJBMetaData EJBMetaData {
	get {
            while(true) { // Used for retry in case of location forwarding
			if (!this._Is_Local()) {
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_EJBMetaData", true);
					_input = this._Invoke(_output);
					J2ee.Javax.Ejb.EJBMetaData _result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_input);
					return _result;
				} catch (Org.Omg.CORBA.Portable.RemarshalException _) {
					continue;
				} catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
					String _id = _ex.GetId ();
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				} finally {
					this._ReleaseReply (_input);
				}
			}
			else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData", typeof (Com.Elrevia.Examples.Ejb.Bank.TellerHomeOperations));
				if (_so == null) {
					continue;
				}
				try {
					J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
					return _self.EJBMetaData;
				}
				finally {
					_Servant_PostInvoke(_so);
				}
			}
            }
	}
}
/// <summary>
/// Writes the handle with HandleHelper; RemoveException is rebuilt from the reply when its id
/// matches.
/// </summary>
public void Remove(J2ee.Javax.Ejb.Handle arg0)
{
            while(true) { // Used for retry in case of location forwarding
		if (!this._Is_Local()) {
			Org.Omg.CORBA.Portable.InputStream _input = null;
			try {
				Org.Omg.CORBA.Portable.OutputStream _output = this._Request("remove__javax_ejb_Handle", true);
J2ee.Javax.Ejb.HandleHelper.Write(_output,arg0);
				_input = this._Invoke(_output);
				return;
			} catch (Org.Omg.CORBA.Portable.RemarshalException _) {
				continue;
			} catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
				String _id = _ex.GetId ();
				if (_id.Equals (J2ee.Javax.Ejb.RemoveExHelper.Id ())) {
					throw J2ee.Javax.Ejb.RemoveExHelper.Read (_ex.GetInputStream ());
				}
				else {
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				}
			} finally {
				this._ReleaseReply (_input);
			}
		}
		else {
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle", typeof (Com.Elrevia.Examples.Ejb.Bank.TellerHomeOperations));
			if (_so == null) {
				continue;
			}
			try {
				J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
				_self.Remove(arg0);
				return;
			}
			finally {
				_Servant_PostInvoke(_so);
			}
		}
            }
}
/// <summary>
/// Attribute read through _get_homeHandle, decoded by HomeHandleHelper. The local path returns the
/// servant's property directly.
/// </summary>
public J2ee.Javax.Ejb.HomeHandle homeHandle {
	get {
            while(true) { // Used for retry in case of location forwarding
			if (!this._Is_Local()) {
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_homeHandle", true);
					_input = this._Invoke(_output);
					J2ee.Javax.Ejb.HomeHandle _result = J2ee.Javax.Ejb.HomeHandleHelper.Read(_input);
					return _result;
				} catch (Org.Omg.CORBA.Portable.RemarshalException _) {
					continue;
				} catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
					String _id = _ex.GetId ();
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				} finally {
					this._ReleaseReply (_input);
				}
			}
			else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle", typeof (Com.Elrevia.Examples.Ejb.Bank.TellerHomeOperations));
				if (_so == null) {
					continue;
				}
				try {
					J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
					return _self.homeHandle;
				}
				finally {
					_Servant_PostInvoke(_so);
				}
			}
            }
	}
}
}
}
