/*
 * Client-side proxy for a home that hands out Session objects, with create, two remove overloads
 * and the metadata and home-handle getters. Each member runs in a loop. When the target is remote,
 * it writes the arguments into a request, invokes it and reads the reply. When the servant is in
 * the same process, it calls the servant directly between _Servant_PreInvoke and
 * _Servant_PostInvoke. A remarshal request or a missing local servant sends control round the loop
 * again. A user exception comes back either as its typed create or remove exception or as UNKNOWN.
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
	public class _SessionHomeStub : ObjectImpl, SessionHome, SessionHomeOperations, EJBHome, EJBHomeOperations
	{
	  /// <summary>
	  /// Repository IDs returned by _Ids: the SessionHome ID first, then the EJBHome one.
	  /// </summary>
	  private static string[] _ids_list =
	  {
		"RMI:com.elrevia.examples.ejb.perf.SessionHome:0000000000000000",
		"RMI:javax.ejb.EJBHome:0000000000000000"
	  }
	  ;
	  public override string[] _Ids() { return _ids_list; }

	  /// <summary>
	  /// Operations type given to every _Servant_PreInvoke call in this class, including the calls
	  /// for the inherited home members.
	  /// </summary>
	  private static System.Type _opsType = typeof(SessionHomeOperations);
	  public Session Create(string arg0)
	  {
	        // The loop only repeats after a RemarshalException or when no local servant was
	        // obtained; every other path returns or throws.
	        while (true) {
        		if (!_Is_Local())
        		{
        		  Org.Omg.CORBA.Portable.InputStream _in = null;	
        		  try {
        				// Opens a request for the create operation that expects a reply, then
        				// writes the string argument as a boxed wide string.
        				Org.Omg.CORBA.Portable.OutputStream _out = _Request("create", true);
        				WStringValueHelper.Write(_out,arg0);
        				_in = _Invoke(_out);
        				// Reads the returned Session reference from the reply stream.
        				Session _result = SessionHelper.Read(_in);
        				return _result;
        		  }
        		  catch (Org.Omg.CORBA.Portable.RemarshalException )
        		  {
                    // Do nothing
        		  }
        		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
        		  {
        				// The exception's repository ID picks the path: a CreateException ID is
        				// rebuilt from the exception's own stream and thrown, and any other ID
        				// becomes UNKNOWN carrying that ID in its message.
        				String _id = _ex.GetId();
        				if (_id.Equals(J2ee.Javax.Ejb.CreateExHelper.Id()))
        					throw J2ee.Javax.Ejb.CreateExHelper.Read(_ex.GetInputStream());
        				else
        				  throw new UNKNOWN("Unexpected User Exception: " + _id);
        		  }
        		  finally {
			        // Runs on every exit, including the retry path, so the reply stream is handed
			        // back; _in is still null when _Invoke never returned.
			        _ReleaseReply(_in);
                  }
        		}
        		else {
        		  // Asks for the colocated servant for this operation; a null result sends control
        		  // back to the top of the loop, where _Is_Local is checked again.
        		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create",_opsType);
        		  if (_so == null)
        			continue;
        		  SessionHomeOperations _self = (SessionHomeOperations) _so.servant;
        		  try
        		  {
        				return _self.Create(arg0);
        		  }
        		  finally
        		  {
        				// Pairs with the _Servant_PreInvoke above and sits in finally, so it runs
        				// even when the servant throws.
        				_Servant_PostInvoke(_so);
        		  }
        		}
            }
	  }

	  /// <summary>
	  /// Removes by primary key, which travels as a CORBA Any; the operation name carries a
	  /// parameter-type suffix so it differs on the wire from the Handle overload.
	  /// </summary>
	  public void Remove(Org.Omg.CORBA.Any arg0)
	  {
	        while (true) {
        		if (!_Is_Local())
        		{
        		  Org.Omg.CORBA.Portable.InputStream _in = null;	
        		  try {
        				Org.Omg.CORBA.Portable.OutputStream _out = _Request("remove__java_lang_Object",true);
        				J2ee.Java.Lang.ObjectHelper.Write(_out,arg0);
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
        				// Only RemoveException is mapped to a typed exception here; every other
        				// user exception ID ends as UNKNOWN.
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
        		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object",_opsType);
        		  if (_so == null)
        			continue;
        		  // The local servant is used through EJBHomeOperations, the base home interface,
        		  // while _opsType still names SessionHomeOperations.
        		  EJBHomeOperations _self = (EJBHomeOperations) _so.servant;
        		  try
        		  {
        				 // A void local call returns explicitly here, as the remote branch does, so
        				 // the while loop does not run again.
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

	  /// <summary>
	  /// Read-only property fetched with the _get_EJBMetaData attribute operation, which takes no
	  /// arguments.
	  /// </summary>
	  public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
	  {
	    get
	    {
	      while (true) {
          		if (!_Is_Local())
          		{
          		  Org.Omg.CORBA.Portable.InputStream _in = null;	
          		  try {
          				Org.Omg.CORBA.Portable.OutputStream _out = _Request("_get_EJBMetaData",true);
          				_in = _Invoke(_out);
          				EJBMetaData _result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_in);
          				return _result;
          		  }
          		  catch (Org.Omg.CORBA.Portable.RemarshalException )
          		  {
                        // Do nothing
          		  }
          		  catch (Org.Omg.CORBA.Portable.ApplicationException _ex)
          		  {
          				// This getter declares no user exceptions, so any application exception ID
          				// surfaces as UNKNOWN.
          				String _id = _ex.GetId();
          				  throw new UNKNOWN("Unexpected User Exception: " + _id);
          		  }
          		  finally {
                        _ReleaseReply(_in);
                  }
          		}
          		else {
          		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData",_opsType);
          		  if (_so == null)
          			continue;
          		  EJBHomeOperations _self = (EJBHomeOperations) _so.servant;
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

	  /// <summary>
	  /// Removes the object a Handle refers to, sent as remove__javax_ejb_Handle, with the same
	  /// retry and exception rules as the Any overload.
	  /// </summary>
	  public void Remove(J2ee.Javax.Ejb.Handle arg0)
	  {
	        while (true) {
        		if (!_Is_Local())
        		{
        		  Org.Omg.CORBA.Portable.InputStream _in = null;	
        		  try {
        				Org.Omg.CORBA.Portable.OutputStream _out = _Request("remove__javax_ejb_Handle",true);
        				J2ee.Javax.Ejb.HandleHelper.Write(_out,arg0);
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
        		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle",_opsType);
        		  if (_so == null)
        			continue;
        		  EJBHomeOperations _self = (EJBHomeOperations) _so.servant;
        		  try
        		  {
        				 // Same as above: returning after the local call keeps the loop from
        				 // repeating the removal.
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

	  /// <summary>
	  /// Returns a HomeHandle through the _get_homeHandle attribute operation; as with EJBMetaData,
	  /// no user exception is declared, so any one becomes UNKNOWN.
	  /// </summary>
	  public J2ee.Javax.Ejb.HomeHandle homeHandle
	  {
	    get
	    {
	      while (true) {
          		if (!_Is_Local())
          		{
          		  Org.Omg.CORBA.Portable.InputStream _in = null;	
          		  try {
          				Org.Omg.CORBA.Portable.OutputStream _out = _Request("_get_homeHandle",true);
          				_in = _Invoke(_out);
          				HomeHandle _result = J2ee.Javax.Ejb.HomeHandleHelper.Read(_in);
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
          		  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle",_opsType);
          		  if (_so == null)
          			continue;
          		  EJBHomeOperations _self = (EJBHomeOperations) _so.servant;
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

	} // class _SessionHomeStub
}
