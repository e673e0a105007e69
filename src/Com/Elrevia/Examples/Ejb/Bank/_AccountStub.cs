/*
 * Client-side proxy for one account object. It reads the balance, credits and debits amounts, and
 * forwards the inherited remove, primary key, home, identity and handle operations. Every member
 * runs the same loop: remote calls are marshaled, invoked and unmarshaled, while colocated calls
 * go straight to the servant between PreInvoke and PostInvoke. A RemarshalException or a null
 * servant restarts the loop. Only Remove maps a declared user exception; every other member turns
 * any ApplicationException into CORBA UNKNOWN, with the repository id in the message.
 */
namespace Com.Elrevia.Examples.Ejb.Bank {
	using System;
	using Org.Omg.CORBA;
	using J2ee.Javax.Ejb;
	
	[Serializable]
	public class _AccountStub : Org.Omg.CORBA.Portable.ObjectImpl, Account, AccountOperations, EJBObject, EJBObjectOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity {
		/// <summary>
		/// Returns the repository ids the ORB checks for this reference, most derived first.
		/// </summary>
		public override String[] _Ids () { return __ids_list; }
		/// <summary>
		/// The account interface comes first and the base object interface second; the ORB matches
		/// against both.
		/// </summary>
		private static String[] __ids_list = {"RMI:com.elrevia.examples.ejb.bank.Account:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};

/// <summary>
/// The balance is read straight off the reply as a raw float, with no helper involved. The local
/// path reads the servant's property instead.
/// </summary>
public float balance {
	get {
            while(true) { // Used for retry in case of location forwarding
			if (!this._Is_Local()) {
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_balance", true);
					_input = this._Invoke(_output);
					float _result = _input.Read_Float();
					return _result;
				} catch (Org.Omg.CORBA.Portable.RemarshalException _) {
					continue;
				} catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
					String _id = _ex.GetId ();
					// No user exception is declared for this attribute, so the only outcome here
					// is UNKNOWN.
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				} finally {
					this._ReleaseReply (_input);
				}
			}
			else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_balance", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountOperations));
				if (_so == null) {
					continue;
				}
				try {
					Com.Elrevia.Examples.Ejb.Bank.AccountOperations _self = (Com.Elrevia.Examples.Ejb.Bank.AccountOperations) _so.servant;
					return _self.balance;
				}
				finally {
					_Servant_PostInvoke(_so);
				}
			}
            }
	}
}
/// <summary>
/// The amount is written as a single float, and the reply has no body. The method returns once
/// _Invoke completes without an exception.
/// </summary>
public void Credit(float arg0)
{
            while(true) { // Used for retry in case of location forwarding
		if (!this._Is_Local()) {
			Org.Omg.CORBA.Portable.InputStream _input = null;
			try {
				Org.Omg.CORBA.Portable.OutputStream _output = this._Request("credit", true);
_output.Write_Float(arg0);
				_input = this._Invoke(_output);
				return;
			} catch (Org.Omg.CORBA.Portable.RemarshalException _) {
				continue;
			} catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
				String _id = _ex.GetId ();
				// Any user exception the server raises for a credit reaches the caller only as
				// UNKNOWN, with its id in the message.
				throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
			} finally {
				this._ReleaseReply (_input);
			}
		}
		else {
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("credit", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountOperations));
			if (_so == null) {
				continue;
			}
			try {
				Com.Elrevia.Examples.Ejb.Bank.AccountOperations _self = (Com.Elrevia.Examples.Ejb.Bank.AccountOperations) _so.servant;
				_self.Credit(arg0);
				return;
			}
			finally {
				_Servant_PostInvoke(_so);
			}
		}
            }
}
/// <summary>
/// Same marshaling as Credit, under the operation name debit. A user exception from the server
/// likewise surfaces as UNKNOWN carrying its repository id.
/// </summary>
public void Debit(float arg0)
{
            while(true) { // Used for retry in case of location forwarding
		if (!this._Is_Local()) {
			Org.Omg.CORBA.Portable.InputStream _input = null;
			try {
				Org.Omg.CORBA.Portable.OutputStream _output = this._Request("debit", true);
_output.Write_Float(arg0);
				_input = this._Invoke(_output);
				return;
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
			// PreInvoke is asked for AccountOperations. When it returns null, the loop goes back
			// and checks again whether the object is local.
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("debit", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountOperations));
			if (_so == null) {
				continue;
			}
			try {
				Com.Elrevia.Examples.Ejb.Bank.AccountOperations _self = (Com.Elrevia.Examples.Ejb.Bank.AccountOperations) _so.servant;
				_self.Debit(arg0);
				return;
			}
			finally {
				_Servant_PostInvoke(_so);
			}
		}
            }
}
/// <summary>
/// The plain operation name is used because this interface has only one Remove. RemoveException is
/// the only user exception rebuilt from the reply.
/// </summary>
public void Remove()
{
            while(true) { // Used for retry in case of location forwarding
		if (!this._Is_Local()) {
			Org.Omg.CORBA.Portable.InputStream _input = null;
			try {
				Org.Omg.CORBA.Portable.OutputStream _output = this._Request("remove", true);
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
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountOperations));
			if (_so == null) {
				continue;
			}
			try {
				// The servant is cast to the base object operations that declare Remove, even
				// though PreInvoke names AccountOperations.
				J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				_self.Remove();
				return;
			}
			finally {
				_Servant_PostInvoke(_so);
			}
		}
            }
}
/// <summary>
/// The key comes back as an Any unmarshaled by ObjectHelper, so callers must extract the concrete
/// key type themselves.
/// </summary>
public Org.Omg.CORBA.Any primaryKey {
	get {
            while(true) { // Used for retry in case of location forwarding
			if (!this._Is_Local()) {
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_primaryKey", true);
					_input = this._Invoke(_output);
					Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_input);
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
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_primaryKey", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountOperations));
				if (_so == null) {
					continue;
				}
				try {
					J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					return _self.primaryKey;
				}
				finally {
					_Servant_PostInvoke(_so);
				}
			}
            }
	}
}
/// <summary>
/// Returns a reference to the home that manages this account; EJBHomeHelper reads it from the
/// reply.
/// </summary>
public J2ee.Javax.Ejb.EJBHome EJBHome {
	get {
            while(true) { // Used for retry in case of location forwarding
			if (!this._Is_Local()) {
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_EJBHome", true);
					_input = this._Invoke(_output);
					J2ee.Javax.Ejb.EJBHome _result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_input);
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
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBHome", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountOperations));
				if (_so == null) {
					continue;
				}
				try {
					J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					return _self.EJBHome;
				}
				finally {
					_Servant_PostInvoke(_so);
				}
			}
            }
	}
}
/// <summary>
/// The other object's reference is written with EJBObjectHelper, and the answer is a single
/// boolean. On the local path the reference goes to the servant unmarshaled.
/// </summary>
public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
{
            while(true) { // Used for retry in case of location forwarding
		if (!this._Is_Local()) {
			Org.Omg.CORBA.Portable.InputStream _input = null;
			try {
				Org.Omg.CORBA.Portable.OutputStream _output = this._Request("isIdentical", true);
J2ee.Javax.Ejb.EJBObjectHelper.Write(_output,arg0);
				_input = this._Invoke(_output);
				bool _result = _input.Read_Boolean();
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
			Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("isIdentical", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountOperations));
			if (_so == null) {
				continue;
			}
			try {
				J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				return _self.IsIdentical(arg0);
			}
			finally {
				_Servant_PostInvoke(_so);
			}
		}
            }
}
/// <summary>
/// Attribute read of this object's handle; the reply is decoded by HandleHelper.
/// </summary>
public J2ee.Javax.Ejb.Handle handle {
	get {
            while(true) { // Used for retry in case of location forwarding
			if (!this._Is_Local()) {
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_handle", true);
					_input = this._Invoke(_output);
					J2ee.Javax.Ejb.Handle _result = J2ee.Javax.Ejb.HandleHelper.Read(_input);
					return _result;
				} catch (Org.Omg.CORBA.Portable.RemarshalException _) {
					continue;
				} catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
					String _id = _ex.GetId ();
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				} finally {
					// The reply stream is released on every exit, whether it returns, retries or
					// throws.
					this._ReleaseReply (_input);
				}
			}
			else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_handle", typeof (Com.Elrevia.Examples.Ejb.Bank.AccountOperations));
				if (_so == null) {
					continue;
				}
				try {
					J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					return _self.handle;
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
