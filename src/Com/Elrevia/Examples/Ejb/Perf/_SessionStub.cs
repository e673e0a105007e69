/*
 * Client-side proxy for a Session object, covering its create, remove, read and write operations
 * plus the inherited remove, primary key, home, identity and handle members. Every member follows
 * one loop. If the target is remote, it writes the arguments into a request, invokes it, reads any
 * result and releases the reply. If the servant is colocated, it calls the servant directly
 * between _Servant_PreInvoke and _Servant_PostInvoke. RemarshalException and a null servant both
 * send control round the loop again. Only create and the remove overloads map a user exception to
 * a typed exception; for the others every user exception becomes UNKNOWN.
 */
using System;
using J2ee.Java.Lang;
using J2ee.Javax.Ejb;
using J2ee.Javax.Ejb.CORBA;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

namespace Com.Elrevia.Examples.Ejb.Perf {
	using System;
	using J2ee.Java.Lang;
	using J2ee.Javax.Ejb;
	using J2ee.Javax.Ejb.CORBA;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	[Serializable()]
	public class _SessionStub : ObjectImpl, Session, SessionOperations, EJBObject, EJBObjectOperations
	{
	  /// <summary>
	  /// Repository IDs returned by _Ids: the Session ID first, then the base EJBObject ID.
	  /// </summary>
	  private static string[] _ids_list =
	  {
		"RMI:com.elrevia.examples.ejb.perf.Session:0000000000000000",
		"RMI:javax.ejb.EJBObject:0000000000000000"
	  }
	  ;
	  public override string[] _Ids() { return _ids_list; }

	  /// <summary>
	  /// Given to every _Servant_PreInvoke here, including the calls for the inherited EJBObject
	  /// members, whose servants are then used through EJBObjectOperations.
	  /// </summary>
	  private static System.Type _opsType = typeof(SessionOperations);
	  /// <summary>
	  /// Sends both ints to the create operation and returns nothing; a CreateException from the
	  /// server is rethrown as its typed exception.
	  /// </summary>
	  public void Create(int arg0, int arg1)
	  {
	        // Leaves only by return or throw; a RemarshalException exits the try quietly, and the
	        // next pass builds a fresh request.
	        while (true) {
        		if (!_Is_Local())
        		{
        		  Org.Omg.CORBA.Portable.InputStream _in = null;	
        		  try {
        				Org.Omg.CORBA.Portable.OutputStream _out = _Request("create",true);
        				// Each int goes out as a 32-bit CORBA long, in parameter order, which the
        				// receiving side has to read in the same order.
        				_out.Write_Long(arg0);
        				_out.Write_Long(arg1);
        				// _Invoke sends the request and returns the reply stream; it is kept only
        				// so finally can release it, since there is no result to read.
        				_in = _Invoke(_out);
        				return;
        		  }
        		  catch (Org.Omg.CORBA.Portable.RemarshalException )
        		  {
                        // Do nothing
        		  }
        		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
        		  {
        				String _id = _ex.GetId();
        				// Compares the user exception's repository ID with CreateException's: a
        				// match is unmarshalled from the exception's stream and thrown, and any
        				// other ID becomes UNKNOWN.
        				if (_id.Equals(J2ee.Javax.Ejb.CreateExHelper.Id()))
        					throw J2ee.Javax.Ejb.CreateExHelper.Read(_ex.GetInputStream());
        				else
        				  throw new UNKNOWN("Unexpected User Exception: " + _id);
        		  }
        		  finally {
                        // Releases the reply on success, retry and error alike; _in stays null if
                        // the request failed before _Invoke returned.
                        _ReleaseReply(_in);
                  }
        		}
        		else {
        		  // A null servant means the local call cannot be made now, so continue restarts
        		  // the loop and _Is_Local chooses the path afresh.
        		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create",_opsType);
        		  if (_so == null)
        			continue;
        		  SessionOperations _self = (SessionOperations) _so.servant;
        		  try
        		  {
        				 // A void local call has no result, so control returns once it
        				 // completes.
        				 _self.Create(arg0,arg1);
        				 return;
        		  }
        		  finally
        		  {
        				// Pairs with the _Servant_PreInvoke above, even when the servant's Create
        				// throws.
        				_Servant_PostInvoke(_so);
        		  }
        		}
            }
	  }

	  /// <summary>
	  /// Remove with two ints is sent as remove__long__long; the suffix keeps it apart on the wire
	  /// from the no-argument remove.
	  /// </summary>
	  public void Remove(int arg0, int arg1)
	  {
	        while (true) {
        		if (!_Is_Local())
        		{
        		  Org.Omg.CORBA.Portable.InputStream _in = null;	
        		  try {
        				Org.Omg.CORBA.Portable.OutputStream _out = _Request("remove__long__long",true);
        				_out.Write_Long(arg0);
        				_out.Write_Long(arg1);
        				_in = _Invoke(_out);
        				return;
        		  }
        		  catch (Org.Omg.CORBA.Portable.RemarshalException )
        		  {
                        // Do nothing
        		  }
        		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
        		  {
        				String _id = _ex.GetId();
        				// Only a RemoveException ID gets its typed exception; other IDs are
        				// wrapped in UNKNOWN with the ID in the message.
        				if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
        					throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
        				else
        				  throw new UNKNOWN("Unexpected User Exception: " + _id);
        		  }
        		  finally {
                        _ReleaseReply(_in);
                  }
        		}
        		else {
        		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__long__long",_opsType);
        		  if (_so == null)
        			continue;
        		  SessionOperations _self = (SessionOperations) _so.servant;
        		  try
        		  {
        				 // Return after this local call so the removal runs once.
        				 _self.Remove(arg0,arg1);
        				 return;
        		  }
        		  finally
        		  {
        				_Servant_PostInvoke(_so);
        		  }
        		}
            }
	  }

	  /// <summary>
	  /// One-argument read, sent as read__long; it declares no user exceptions, so any application
	  /// exception ID becomes UNKNOWN.
	  /// </summary>
	  public void Read(int arg0)
	  {
	        while (true) {
        		if (!_Is_Local())
        		{
        		  Org.Omg.CORBA.Portable.InputStream _in = null;	
        		  try {
        				Org.Omg.CORBA.Portable.OutputStream _out = _Request("read__long",true);
        				_out.Write_Long(arg0);
        				_in = _Invoke(_out);
        				return;
        		  }
        		  catch (Org.Omg.CORBA.Portable.RemarshalException )
        		  {
                        // Do nothing
        		  }
        		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
        		  {
        				String _id = _ex.GetId();
        				  // UNKNOWN is a CORBA system exception, so callers receive this through
        				  // the same path as transport failures.
        				  throw new UNKNOWN("Unexpected User Exception: " + _id);
        		  }
        		  finally {
                        _ReleaseReply(_in);
                  }
        		}
        		else {
        		  // Uses the same operation name as the remote request, so both paths refer to one
        		  // operation.
        		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("read__long",_opsType);
        		  if (_so == null)
        			continue;
        		  SessionOperations _self = (SessionOperations) _so.servant;
        		  try
        		  {
        				 // The local void call has no result, so return once it completes.
        				 _self.Read(arg0);
        				 return;
        		  }
        		  finally
        		  {
        				_Servant_PostInvoke(_so);
        		  }
        		}
            }
	  }

	  /// <summary>
	  /// Two-argument read, sent as read__long__long with both ints in order; like the one-argument
	  /// form, it returns nothing and maps every user exception to UNKNOWN.
	  /// </summary>
	  public void Read(int arg0, int arg1)
	  {
	        while (true) {
        		if (!_Is_Local())
        		{
        		  Org.Omg.CORBA.Portable.InputStream _in = null;	
        		  try {
        				Org.Omg.CORBA.Portable.OutputStream _out = _Request("read__long__long",true);
        				_out.Write_Long(arg0);
        				_out.Write_Long(arg1);
        				_in = _Invoke(_out);
        				return;
        		  }
        		  catch (Org.Omg.CORBA.Portable.RemarshalException )
        		  {
                        // Do nothing
        		  }
        		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
        		  {
        				String _id = _ex.GetId();
        				  throw new UNKNOWN("Unexpected User Exception: " + _id);
        		  }
        		  finally {
                        _ReleaseReply(_in);
                  }
        		}
        		else {
        		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("read__long__long",_opsType);
        		  if (_so == null)
        			continue;
        		  SessionOperations _self = (SessionOperations) _so.servant;
        		  try
        		  {
        				 // The local void call has no result, so return once it completes.
        				 _self.Read(arg0,arg1);
        				 return;
        		  }
        		  finally
        		  {
        				_Servant_PostInvoke(_so);
        		  }
        		}
            }
	  }

	  /// <summary>
	  /// Write with one int, sent as write__long; its handling matches Read(int) step for step
	  /// apart from the operation name.
	  /// </summary>
	  public void Write(int arg0)
	  {
	        while (true) {
        		if (!_Is_Local())
        		{
        		  Org.Omg.CORBA.Portable.InputStream _in = null;	
        		  try {
        				Org.Omg.CORBA.Portable.OutputStream _out = _Request("write__long",true);
        				_out.Write_Long(arg0);
        				_in = _Invoke(_out);
        				return;
        		  }
        		  catch (Org.Omg.CORBA.Portable.RemarshalException )
        		  {
                        // Do nothing
        		  }
        		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
        		  {
        				String _id = _ex.GetId();
        				  throw new UNKNOWN("Unexpected User Exception: " + _id);
        		  }
        		  finally {
                        _ReleaseReply(_in);
                  }
        		}
        		else {
        		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("write__long",_opsType);
        		  if (_so == null)
        			continue;
        		  SessionOperations _self = (SessionOperations) _so.servant;
        		  try
        		  {
        				 // The local void call has no result, so return once it completes.
        				 _self.Write(arg0);
        				 return;
        		  }
        		  finally
        		  {
        				_Servant_PostInvoke(_so);
        		  }
        		}
            }
	  }

	  /// <summary>
	  /// Two-argument write, sent as write__long__long; arg0 is marshalled before arg1.
	  /// </summary>
	  public void Write(int arg0, int arg1)
	  {
	        while (true) {
        		if (!_Is_Local())
        		{
        		  Org.Omg.CORBA.Portable.InputStream _in = null;	
        		  try {
        				Org.Omg.CORBA.Portable.OutputStream _out = _Request("write__long__long",true);
        				_out.Write_Long(arg0);
        				_out.Write_Long(arg1);
        				_in = _Invoke(_out);
        				return;
        		  }
        		  catch (Org.Omg.CORBA.Portable.RemarshalException )
        		  {
                        // Do nothing
        		  }
        		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
        		  {
        				String _id = _ex.GetId();
        				  // No typed user exception is declared here either, so any ID is reported
        				  // as UNKNOWN.
        				  throw new UNKNOWN("Unexpected User Exception: " + _id);
        		  }
        		  finally {
                        _ReleaseReply(_in);
                  }
        		}
        		else {
        		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("write__long__long",_opsType);
        		  if (_so == null)
        			continue;
        		  // The servant is cast to SessionOperations, the same interface named by
        		  // _opsType.
        		  SessionOperations _self = (SessionOperations) _so.servant;
        		  try
        		  {
        				 // The local void call has no result, so return once it completes.
        				 _self.Write(arg0,arg1);
        				 return;
        		  }
        		  finally
        		  {
        				_Servant_PostInvoke(_so);
        		  }
        		}
            }
	  }

	  /// <summary>
	  /// Removes this Session object itself through the EJBObject remove operation, which carries
	  /// no arguments.
	  /// </summary>
	  public void Remove()
	  {
	        while (true) {
        		if (!_Is_Local())
        		{
        		  Org.Omg.CORBA.Portable.InputStream _in = null;	
        		  try {
        				Org.Omg.CORBA.Portable.OutputStream _out = _Request("remove",true);
        				// No reply body is read; reaching this line means the call completed, so
        				// the method returns.
        				_in = _Invoke(_out);
        				return;
        		  }
        		  catch (Org.Omg.CORBA.Portable.RemarshalException )
        		  {
                        // Do nothing
        		  }
        		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
        		  {
        				String _id = _ex.GetId();
        				// A RemoveException from the server is rebuilt and thrown; anything else
        				// becomes UNKNOWN.
        				if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
        					throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
        				else
        				  throw new UNKNOWN("Unexpected User Exception: " + _id);
        		  }
        		  finally {
                        _ReleaseReply(_in);
                  }
        		}
        		else {
        		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove",_opsType);
        		  if (_so == null)
        			continue;
        		  // The servant is used through EJBObjectOperations, the interface this
        		  // no-argument Remove is called through.
        		  EJBObjectOperations _self = (EJBObjectOperations) _so.servant;
        		  try
        		  {
        				 // Return here so the local branch runs the removal once.
        				 _self.Remove();
        				 return;
        		  }
        		  finally
        		  {
        				_Servant_PostInvoke(_so);
        		  }
        		}
            }
	  }

	  /// <summary>
	  /// Primary key getter, sent as _get_primaryKey with no arguments; the key comes back as a
	  /// CORBA Any.
	  /// </summary>
	  public Org.Omg.CORBA.Any primaryKey
	  {
	    get
	    {
	      while (true) {
          		if (!_Is_Local())
          		{
          		  Org.Omg.CORBA.Portable.InputStream _in = null;	
          		  try {
          				Org.Omg.CORBA.Portable.OutputStream _out = _Request("_get_primaryKey",true);
          				_in = _Invoke(_out);
          				// ObjectHelper reads the key as an Any, the same type the home stub's
          				// remove-by-key overload writes with ObjectHelper.
          				global::Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_in);
          				return _result;
          		  }
          		  catch (Org.Omg.CORBA.Portable.RemarshalException )
          		  {
                        // Do nothing
          		  }
          		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
          		  {
          				String _id = _ex.GetId();
          				  throw new UNKNOWN("Unexpected User Exception: " + _id);
          		  }
          		  finally {
                        _ReleaseReply(_in);
                  }
          		}
          		else {
          		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_primaryKey",_opsType);
          		  if (_so == null)
          			continue;
          		  EJBObjectOperations _self = (EJBObjectOperations) _so.servant;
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
	  }

	  public J2ee.Javax.Ejb.EJBHome EJBHome
	  {
	    get
	    {
	      while (true) {
          		if (!_Is_Local())
          		{
          		  Org.Omg.CORBA.Portable.InputStream _in = null;	
          		  try {
          				Org.Omg.CORBA.Portable.OutputStream _out = _Request("_get_EJBHome",true);
          				_in = _Invoke(_out);
          				EJBHome _result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_in);
          				return _result;
          		  }
          		  catch (Org.Omg.CORBA.Portable.RemarshalException )
          		  {
                        // Do nothing
          		  }
          		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
          		  {
          				// Attribute getters declare no user exceptions, so this ID leads straight
          				// to UNKNOWN.
          				String _id = _ex.GetId();
          				  throw new UNKNOWN("Unexpected User Exception: " + _id);
          		  }
          		  finally {
                        _ReleaseReply(_in);
                  }
          		}
          		else {
          		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBHome",_opsType);
          		  if (_so == null)
          			continue;
          		  EJBObjectOperations _self = (EJBObjectOperations) _so.servant;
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
	  }

	  /// <summary>
	  /// Asks whether arg0 refers to the same object as this one; the other reference is written
	  /// with EJBObjectHelper, and the answer is a single boolean.
	  /// </summary>
	  public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
	  {
	        while (true) {
        		if (!_Is_Local())
        		{
        		  Org.Omg.CORBA.Portable.InputStream _in = null;	
        		  try {
        				Org.Omg.CORBA.Portable.OutputStream _out = _Request("isIdentical",true);
        				J2ee.Javax.Ejb.EJBObjectHelper.Write(_out,arg0);
        				_in = _Invoke(_out);
        				// The reply body holds only the boolean, which is read before finally
        				// releases the stream.
        				bool _result = _in.Read_Boolean( ) ;
        				return _result;
        		  }
        		  catch (Org.Omg.CORBA.Portable.RemarshalException )
        		  {
                        // Do nothing
        		  }
        		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
        		  {
        				String _id = _ex.GetId();
        				  throw new UNKNOWN("Unexpected User Exception: " + _id);
        		  }
        		  finally {
                        _ReleaseReply(_in);
                  }
        		}
        		else {
        		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("isIdentical",_opsType);
        		  if (_so == null)
        			continue;
        		  EJBObjectOperations _self = (EJBObjectOperations) _so.servant;
        		  try
        		  {
        				 // On the local path the servant's own IsIdentical decides.
        				 return _self.IsIdentical(arg0);
        		  }
        		  finally
        		  {
        				_Servant_PostInvoke(_so);
        		  }
        		}
            }
	  }

	  /// <summary>
	  /// Handle getter sent as _get_handle; the reply is read with HandleHelper, the same helper
	  /// the home stub uses to write a Handle for removal.
	  /// </summary>
	  public J2ee.Javax.Ejb.Handle handle
	  {
	    get
	    {
	      while (true) {
          		if (!_Is_Local())
          		{
          		  Org.Omg.CORBA.Portable.InputStream _in = null;	
          		  try {
          				Org.Omg.CORBA.Portable.OutputStream _out = _Request("_get_handle",true);
          				_in = _Invoke(_out);
          				Handle _result = J2ee.Javax.Ejb.HandleHelper.Read(_in);
          				return _result;
          		  }
          		  catch (Org.Omg.CORBA.Portable.RemarshalException )
          		  {
                        // Do nothing
          		  }
          		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
          		  {
          				String _id = _ex.GetId();
          				  throw new UNKNOWN("Unexpected User Exception: " + _id);
          		  }
          		  finally {
                        _ReleaseReply(_in);
                  }
          		}
          		else {
          		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_handle",_opsType);
          		  if (_so == null)
          			continue;
          		  EJBObjectOperations _self = (EJBObjectOperations) _so.servant;
          		  try
          		  {
          				 // Returned inside try, so _Servant_PostInvoke runs after the getter even
          				 // if it throws.
          				 return _self.handle;
          		  }
          		  finally
          		  {
          				_Servant_PostInvoke(_so);
          		  }
          		}
              }
	    }
	  }

	} // class _SessionStub
}
