/*
 * Client-side proxy for the account home interface. Each member either marshals a request under an
 * operation name, sends it through the ORB and unmarshals the reply, or, when the target is
 * colocated, calls the servant directly between _Servant_PreInvoke and _Servant_PostInvoke. All
 * members wrap this in an endless loop that ends only by return or throw; a RemarshalException or
 * a null servant starts another attempt. A declared user exception comes back as a repository id,
 * and its helper rebuilds it from the reply stream; any other id is raised as CORBA UNKNOWN.
 */
namespace Com.Elrevia.Examples.Ejb.Bank {
	using System;
	using Org.Omg.CORBA;
	using J2ee.Javax.Ejb;
	
	[Serializable]
	public class _AccountHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, AccountHome, AccountHomeOperations, EJBHome, EJBHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity {
		/// <summary>
		/// Returns the repository ids this stub claims to support; the ORB checks them when testing
		/// or narrowing the reference.
		/// </summary>
		public override String[] _Ids () { return __ids_list; }
		/// <summary>
		/// The most derived interface comes first and the inherited base interface second; both
		/// entries must stay so the reference is accepted wherever either type is expected.
		/// </summary>
		private static String[] __ids_list = {"RMI:com.elrevia.examples.ejb.bank.AccountHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};

/// <summary>
/// Arguments are written in declaration order: the string as a boxed wide string value, then the
/// float. The server reads them in that same order, so changing the order or encoding on one side
/// alone corrupts the request.
/// </summary>
public Com.Elrevia.Examples.Ejb.Bank.Account Create(string arg0, float arg1)
{
            while(true) { // Used for retry in case of location forwarding
		if (!this._Is_Local()) {
			Org.Omg.CORBA.Portable.InputStream _input = null;
			try {
				// Passing true asks for a reply. The call is not oneway, so _Invoke waits for the
				// result or an exception.
				Org.Omg.CORBA.Portable.OutputStream _output = this._Request("create", true);
Org.Omg.CORBA.WStringValueHelper.Write(_output,arg0);
_output.Write_Float(arg1);
				// _Invoke throws RemarshalException when the request must be sent again, for
				// example after a location forward. It throws ApplicationException when the server
				// raised a user exception.
				_input = this._Invoke(_output);
				Com.Elrevia.Examples.Ejb.Bank.Account _result = Com.Elrevia.Examples.Ejb.Bank.AccountHelper.Read(_input);
				return _result;
			} catch (Org.Omg.CORBA.Portable.RemarshalException _) {
				// The next pass builds a fresh request from the start, because the output stream
				// of the failed attempt is not reused.
				continue;
			} catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
				String _id = _ex.GetId ();
				// CreateException is the only user exception mapped here; its id is compared with
				// the id carried in the reply.
				if (_id.Equals (J2ee.Javax.Ejb.CreateExHelper.Id ())) {
					throw J2ee.Javax.Ejb.CreateExHelper.Read (_ex.GetInputStream ());
				}
				else {
					// The id goes into the message text, so the caller can still see which
					// exception the server sent.
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				}
			} finally {
				// Runs on every path, including the return and both throws. _input is still null
				// when the failure happened before a reply arrived.
				this._ReleaseReply (_input);
			}
		}
		else {
			// Local path: PreInvoke is given the operation name and the expected operations type,
			// and returns null when the colocated servant cannot serve this call.
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations));
			if (_so == null) {
				// Going back to the top checks _Is_Local again, so a call that cannot use the
				// servant can fall through to the remote path.
				continue;
			}
			try {
				Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations _self = (Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations) _so.servant;
				// No marshaling happens on this path, and exceptions from the servant propagate
				// unchanged instead of passing through the id mapping above.
				return _self.Create(arg0, arg1);
			}
			finally {
				// Each successful PreInvoke needs a matching PostInvoke, so it sits in finally and
				// also runs when the servant throws.
				_Servant_PostInvoke(_so);
			}
		}
            }
}
/// <summary>
/// The key is marshaled by AccountPKHelper and the reply is read as an Account reference. Only
/// FinderException is mapped from the reply.
/// </summary>
public Com.Elrevia.Examples.Ejb.Bank.Account FindByPrimaryKey(Com.Elrevia.Examples.Ejb.Bank.AccountPK arg0)
{
            while(true) { // Used for retry in case of location forwarding
		if (!this._Is_Local()) {
			Org.Omg.CORBA.Portable.InputStream _input = null;
			try {
				Org.Omg.CORBA.Portable.OutputStream _output = this._Request("findByPrimaryKey", true);
Com.Elrevia.Examples.Ejb.Bank.AccountPKHelper.Write(_output,arg0);
				_input = this._Invoke(_output);
				Com.Elrevia.Examples.Ejb.Bank.Account _result = Com.Elrevia.Examples.Ejb.Bank.AccountHelper.Read(_input);
				return _result;
			} catch (Org.Omg.CORBA.Portable.RemarshalException _) {
				continue;
			} catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
				String _id = _ex.GetId ();
				if (_id.Equals (J2ee.Javax.Ejb.FinderExHelper.Id ())) {
					throw J2ee.Javax.Ejb.FinderExHelper.Read (_ex.GetInputStream ());
				}
				else {
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				}
			} finally {
				this._ReleaseReply (_input);
			}
		}
		else {
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findByPrimaryKey", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations));
			if (_so == null) {
				continue;
			}
			try {
				Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations _self = (Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations) _so.servant;
				return _self.FindByPrimaryKey(arg0);
			}
			finally {
				_Servant_PostInvoke(_so);
			}
		}
            }
}
/// <summary>
/// The float threshold is the only argument. The result is unmarshaled by CollectionHelper as one
/// collection value.
/// </summary>
public J2ee.Java.Util.Collection FindAccountsLargerThan(float arg0)
{
            while(true) { // Used for retry in case of location forwarding
		if (!this._Is_Local()) {
			Org.Omg.CORBA.Portable.InputStream _input = null;
			try {
				Org.Omg.CORBA.Portable.OutputStream _output = this._Request("findAccountsLargerThan", true);
_output.Write_Float(arg0);
				_input = this._Invoke(_output);
				J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_input);
				return _result;
			} catch (Org.Omg.CORBA.Portable.RemarshalException _) {
				continue;
			} catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
				String _id = _ex.GetId ();
				if (_id.Equals (J2ee.Javax.Ejb.FinderExHelper.Id ())) {
					throw J2ee.Javax.Ejb.FinderExHelper.Read (_ex.GetInputStream ());
				}
				else {
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				}
			} finally {
				this._ReleaseReply (_input);
			}
		}
		else {
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findAccountsLargerThan", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations));
			if (_so == null) {
				continue;
			}
			try {
				Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations _self = (Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations) _so.servant;
				return _self.FindAccountsLargerThan(arg0);
			}
			finally {
				_Servant_PostInvoke(_so);
			}
		}
            }
}
/// <summary>
/// The suffix on the operation name tells apart the two Remove overloads, since operation names on
/// the wire cannot be overloaded. The Handle version below uses its own suffix.
/// </summary>
public void Remove(Org.Omg.CORBA.Any arg0)
{
            while(true) { // Used for retry in case of location forwarding
		if (!this._Is_Local()) {
			Org.Omg.CORBA.Portable.InputStream _input = null;
			try {
				Org.Omg.CORBA.Portable.OutputStream _output = this._Request("remove__java_lang_Object", true);
J2ee.Java.Lang.ObjectHelper.Write(_output,arg0);
				// The reply carries no body, so the method returns as soon as _Invoke succeeds,
				// and finally still releases the reply.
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
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations));
			if (_so == null) {
				continue;
			}
			try {
				// The servant is cast to the base home operations that declare Remove. PreInvoke,
				// however, names AccountHomeOperations as the expected type.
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
/// The getter maps to the attribute operation _get_EJBMetaData, which takes no arguments. No user
/// exception is mapped, so any ApplicationException becomes UNKNOWN.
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
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations));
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
/// Same flow as the Any overload; only the argument helper and the operation suffix differ.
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
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations));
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
/// Attribute read of the home handle through _get_homeHandle; the reply is unmarshaled by
/// HomeHandleHelper.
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
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountHomeOperations));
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
