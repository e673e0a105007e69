/*
 * Client stub for the Teller bean, covering Transfer plus the inherited EJBObject members. Every
 * call loops until it finishes. If the target is remote, the stub marshals the arguments into a
 * request named by the wire operation, invokes it, and reads the result. A RemarshalException
 * sends it round the loop to try again. If the target is in the same process, it gets the servant
 * through _Servant_PreInvoke, calls it directly, and always releases it with _Servant_PostInvoke.
 * A null servant object also causes a retry.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{


using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

[System.Serializable]
public class _TellerStub : Org.Omg.CORBA.Portable.ObjectImpl, Com.Elrevia.Examples.Ejb.Bank.Teller
{

  private static string[] _ids_list =
  {
    "RMI:com.elrevia.examples.ejb.bank.Teller:0000000000000000",
    "RMI:javax.ejb.EJBObject:0000000000000000"
  };
  /// <summary>
  /// The ORB uses these ids to answer type queries against this stub: Teller first, then EJBObject.
  /// </summary>
  public override String[] _Ids() {
    return _ids_list;
  }


  /// <summary>
  /// _Servant_PreInvoke is given this type for local calls, naming the operations interface the
  /// servant is expected to have.
  /// </summary>
  private static System.Type _opsType = typeof(Com.Elrevia.Examples.Ejb.Bank.TellerOperations);


  public void Transfer(Com.Elrevia.Examples.Ejb.Bank.Account arg0, Com.Elrevia.Examples.Ejb.Bank.Account arg1, float arg2) 
  {
		// The loop exists only so that a remarshal or a failed local lookup can start the call
		// over; each successful path returns.
		while(true)
		{
			if (!this._Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream _is = null;
				try {
					// Passing true asks for a response. The arguments are then written in
					// parameter order: both accounts as object references, then the float.
					Org.Omg.CORBA.Portable.OutputStream _os = this._Request ("transfer", true);
					Com.Elrevia.Examples.Ejb.Bank.AccountHelper.Write (_os, arg0);
					Com.Elrevia.Examples.Ejb.Bank.AccountHelper.Write (_os, arg1);
					_os.Write_Float (arg2);
					_is = this._Invoke (_os);
					// Transfer returns nothing, so the reply stream is not read; the finally block
					// still releases it.
					return;
				} catch(Org.Omg.CORBA.Portable.RemarshalException _rm) {
					// The ORB asks for the request to be sent again, so the loop rebuilds it from
					// scratch.
					continue;
				} catch(Org.Omg.CORBA.Portable.ApplicationException _axe) {
					String _id = _axe.GetId ();
					// Transfer declares no user exceptions, so any application exception becomes
					// UNKNOWN with its repository id in the message.
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				} finally {
					// _is is still null if the failure happened before _Invoke returned.
					this._ReleaseReply (_is);
				}
			} else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("transfer", _opsType);
				// A null servant object sends the loop round again, and _Is_Local is evaluated
				// anew.
				if(_so == null) continue;
				Com.Elrevia.Examples.Ejb.Bank.TellerOperations _self = (Com.Elrevia.Examples.Ejb.Bank.TellerOperations) _so.servant;
				try
				{
					_self.Transfer(arg0, arg1, arg2);
				}
				finally
				{
					// The finally block releases the servant even if the local call throws.
					_Servant_PostInvoke(_so);
				}
				return;
			}
		}
	}




  public void Remove () 
  {
		while(true)
		{
			if (!this._Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream _is = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _os = this._Request ("remove", true);
					_is = this._Invoke (_os);
					return;
				} catch(Org.Omg.CORBA.Portable.RemarshalException _rm) {
					continue;
				} catch(Org.Omg.CORBA.Portable.ApplicationException _axe) {
					String _id = _axe.GetId ();
					// RemoveEx is the only user exception that Remove maps back: it is
					// unmarshalled from the exception's stream and rethrown typed. Any other id
					// becomes UNKNOWN.
					if (_id.Equals (J2ee.Javax.Ejb.RemoveExHelper.Id()))
						throw J2ee.Javax.Ejb.RemoveExHelper.Read (_axe.GetInputStream ());
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				} finally {
					this._ReleaseReply (_is);
				}
			} else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("remove", _opsType);
				if(_so == null) continue;
				// The EJBObject members cast the servant to EJBObjectOperations rather than the
				// Teller operations type.
				J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				try
				{
					_self.Remove();
				}
				finally
				{
					_Servant_PostInvoke(_so);
				}
				return;
			}
		}
	}




  public Org.Omg.CORBA.Any primaryKey { get { 
		Org.Omg.CORBA.Any _result;
		while(true)
		{
			if (!this._Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream _is = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _os = this._Request ("_get_primaryKey", true);
					_is = this._Invoke (_os);
					// The primary key comes back as an Any. Leaving the loop with break means
					// _result is assigned on every path that reaches the return.
					_result = J2ee.Java.Lang.ObjectHelper.Read (_is);
					break;
				} catch(Org.Omg.CORBA.Portable.RemarshalException _rm) {
					continue;
				} catch(Org.Omg.CORBA.Portable.ApplicationException _axe) {
					String _id = _axe.GetId ();
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				} finally {
					this._ReleaseReply (_is);
				}
			} else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_primaryKey", _opsType);
				if(_so == null) continue;
				J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				try
				{
					_result = _self.primaryKey;
				}
				finally
				{
					_Servant_PostInvoke(_so);
				}
				break;
			}
		}
		return _result;
	}
  }




  public J2ee.Javax.Ejb.EJBHome EJBHome { get { 
		J2ee.Javax.Ejb.EJBHome _result;
		while(true)
		{
			if (!this._Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream _is = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _os = this._Request ("_get_EJBHome", true);
					_is = this._Invoke (_os);
					// The reply is decoded as an EJBHome reference through EJBHomeHelper.
					_result = J2ee.Javax.Ejb.EJBHomeHelper.Read (_is);
					break;
				} catch(Org.Omg.CORBA.Portable.RemarshalException _rm) {
					continue;
				} catch(Org.Omg.CORBA.Portable.ApplicationException _axe) {
					String _id = _axe.GetId ();
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				} finally {
					this._ReleaseReply (_is);
				}
			} else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_EJBHome", _opsType);
				if(_so == null) continue;
				J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				try
				{
					_result = _self.EJBHome;
				}
				finally
				{
					_Servant_PostInvoke(_so);
				}
				break;
			}
		}
		return _result;
	}
  }




  public bool IsIdentical (J2ee.Javax.Ejb.EJBObject arg0) 
  {
		while(true)
		{
			if (!this._Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream _is = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _os = this._Request ("isIdentical", true);
					J2ee.Javax.Ejb.EJBObjectHelper.Write (_os, arg0);
					_is = this._Invoke (_os);
					// The remote answer is a single boolean read from the reply. The local path
					// returns the servant's result directly, and the finally block runs PostInvoke
					// first.
					bool _ret = _is.Read_Boolean ();
					bool bRet = _ret;
					return bRet;
				} catch(Org.Omg.CORBA.Portable.RemarshalException _rm) {
					continue;
				} catch(Org.Omg.CORBA.Portable.ApplicationException _axe) {
					String _id = _axe.GetId ();
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				} finally {
					this._ReleaseReply (_is);
				}
			} else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("isIdentical", _opsType);
				if(_so == null) continue;
				J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				try
				{
					return _self.IsIdentical(arg0);
				}
				finally
				{
					_Servant_PostInvoke(_so);
				}
			}
		}
	}




  public J2ee.Javax.Ejb.Handle handle { get { 
		J2ee.Javax.Ejb.Handle _result;
		while(true)
		{
			if (!this._Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream _is = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _os = this._Request ("_get_handle", true);
					_is = this._Invoke (_os);
					// The handle is decoded with HandleHelper; a remarshal repeats the whole
					// request.
					_result = J2ee.Javax.Ejb.HandleHelper.Read (_is);
					break;
				} catch(Org.Omg.CORBA.Portable.RemarshalException _rm) {
					continue;
				} catch(Org.Omg.CORBA.Portable.ApplicationException _axe) {
					String _id = _axe.GetId ();
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+_id);
				} finally {
					this._ReleaseReply (_is);
				}
			} else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_handle", _opsType);
				if(_so == null) continue;
				J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				try
				{
					_result = _self.handle;
				}
				finally
				{
					_Servant_PostInvoke(_so);
				}
				break;
			}
		}
		return _result;
	}
  }


} // class _TellerStub
} // namespace
