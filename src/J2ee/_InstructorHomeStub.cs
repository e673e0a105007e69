/*
 * Client-side proxy for the instructor home. Each operation and attribute loops until it
 * completes, deciding on every attempt between a remote call and a direct call on a servant in the
 * same process. On the remote path it builds a request under the operation's wire name, marshals
 * the arguments in order, invokes, and unmarshals the result. Declared user exceptions are rebuilt
 * as their typed form and any other user exception becomes UNKNOWN. On the local path it obtains
 * the servant, checked against _opsType, calls it directly and then signals the ORB that the call
 * has finished.
 */
using System;
using J2ee.Javax.Ejb;


[Serializable]
public class _InstructorHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, InstructorHome
{
  public override string[] _Ids () 
  {
    return _ids_list;
  }
  /// <summary>
  /// The six arguments are written in declaration order: the int as a 32-bit CORBA long, two wide
  /// strings, the address, another wide string, then the float. A server must read them in exactly
  /// this order.
  /// </summary>
  public Instructor Create (int arg0, System.String arg1, System.String arg2, Address arg3, System.String arg4, float arg5)
        {
	  // The loop exists for retries. A RemarshalException on the remote path, or a null servant on
	  // the local path, sends control back to check locality again and make a new attempt.
	  while(true) {
	    if(!_Is_Local()) {
	      Org.Omg.CORBA.Portable.InputStream _in = null;
	      try {
		// true marks the request as expecting a response, which _Invoke returns as the input
		// stream read below.
		Org.Omg.CORBA.Portable.OutputStream _out = _Request ("create", true);
		_out.Write_Long (arg0);
		Org.Omg.CORBA.WStringValueHelper.Write (_out, arg1);
		Org.Omg.CORBA.WStringValueHelper.Write (_out, arg2);
		AddressHelper.Write (_out, arg3);
		Org.Omg.CORBA.WStringValueHelper.Write (_out, arg4);
		_out.Write_Float (arg5);
		_in = _Invoke (_out);
		Instructor _result = InstructorHelper.Read (_in);
		return _result;
	      }
	      catch (Org.Omg.CORBA.Portable.RemarshalException) {
		continue;
	      } catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
	        // The exception's repository id decides the mapping. A CreateEx id is read back from
	        // the exception's stream and rethrown as CreateEx; any other id becomes UNKNOWN with
	        // that id in its message.
	        System.String _id = _exception.GetId ();
		if (_id.Equals (J2ee.Javax.Ejb.CreateExHelper.Id())) {
		  throw J2ee.Javax.Ejb.CreateExHelper.Read (_exception.GetInputStream ());
		}
		throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
	      } finally {
		// Runs on every exit, including the retry and exception paths. It is therefore called even
		// when _in is still null because _Invoke threw before returning.
		_ReleaseReply(_in);
	      }
	    } else {
	      // A null result means the servant is not available for a direct call on this attempt,
	      // and the loop tries again.
	      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create", _opsType);
	      if(_so == null) {
		continue;
	      }
              // The cast targets the operations interface that declares the method; the inherited
              // EJBHome members further down cast to EJBHomeOperations instead.
              InstructorHomeOperations _self = (InstructorHomeOperations) _so.servant;
	      try {
		return _self.Create(arg0, arg1, arg2, arg3, arg4, arg5);
	      } finally {
		// Each PreInvoke that returned a servant is paired with this call in finally, so it runs
		// whether the servant returns a value or throws.
		_Servant_PostInvoke(_so);
	      }
	    }
	  }
	}
  public Instructor FindByPrimaryKey (int arg0)
        {
	  while(true) {
	    if(!_Is_Local()) {
	      Org.Omg.CORBA.Portable.InputStream _in = null;
	      try {
		Org.Omg.CORBA.Portable.OutputStream _out = _Request ("findByPrimaryKey", true);
		// The key is a single int written as a CORBA long; only FinderEx ids are mapped back to
		// typed exceptions for this finder.
		_out.Write_Long (arg0);
		_in = _Invoke (_out);
		Instructor _result = InstructorHelper.Read (_in);
		return _result;
	      }
	      catch (Org.Omg.CORBA.Portable.RemarshalException) {
		continue;
	      } catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
	        System.String _id = _exception.GetId ();
		if (_id.Equals (J2ee.Javax.Ejb.FinderExHelper.Id())) {
		  throw J2ee.Javax.Ejb.FinderExHelper.Read (_exception.GetInputStream ());
		}
		throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
	      } finally {
		_ReleaseReply(_in);
	      }
	    } else {
	      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findByPrimaryKey", _opsType);
	      if(_so == null) {
		continue;
	      }
              InstructorHomeOperations _self = (InstructorHomeOperations) _so.servant;
	      try {
		return _self.FindByPrimaryKey(arg0);
	      } finally {
		_Servant_PostInvoke(_so);
	      }
	    }
	  }
	}
  public Instructor FindByInstructor (Instructor arg0)
        {
	  while(true) {
	    if(!_Is_Local()) {
	      Org.Omg.CORBA.Portable.InputStream _in = null;
	      try {
		Org.Omg.CORBA.Portable.OutputStream _out = _Request ("findByInstructor", true);
		// Both the argument and the result go through InstructorHelper, so this finder sends an
		// Instructor and receives one.
		InstructorHelper.Write (_out, arg0);
		_in = _Invoke (_out);
		Instructor _result = InstructorHelper.Read (_in);
		return _result;
	      }
	      catch (Org.Omg.CORBA.Portable.RemarshalException) {
		continue;
	      } catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
	        System.String _id = _exception.GetId ();
		if (_id.Equals (J2ee.Javax.Ejb.FinderExHelper.Id())) {
		  throw J2ee.Javax.Ejb.FinderExHelper.Read (_exception.GetInputStream ());
		}
		throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
	      } finally {
		_ReleaseReply(_in);
	      }
	    } else {
	      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findByInstructor", _opsType);
	      if(_so == null) {
		continue;
	      }
              InstructorHomeOperations _self = (InstructorHomeOperations) _so.servant;
	      try {
		return _self.FindByInstructor(arg0);
	      } finally {
		_Servant_PostInvoke(_so);
	      }
	    }
	  }
	}
  public J2ee.Java.Util.Collection FindByAddress (Address arg0)
        {
	  while(true) {
	    if(!_Is_Local()) {
	      Org.Omg.CORBA.Portable.InputStream _in = null;
	      try {
		Org.Omg.CORBA.Portable.OutputStream _out = _Request ("findByAddress", true);
		AddressHelper.Write (_out, arg0);
		_in = _Invoke (_out);
		// Unlike the single-result finders, the result is read as a Collection through
		// CollectionHelper.
		J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read (_in);
		return _result;
	      }
	      catch (Org.Omg.CORBA.Portable.RemarshalException) {
		continue;
	      } catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
	        System.String _id = _exception.GetId ();
		if (_id.Equals (J2ee.Javax.Ejb.FinderExHelper.Id())) {
		  throw J2ee.Javax.Ejb.FinderExHelper.Read (_exception.GetInputStream ());
		}
		throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
	      } finally {
		_ReleaseReply(_in);
	      }
	    } else {
	      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findByAddress", _opsType);
	      if(_so == null) {
		continue;
	      }
              InstructorHomeOperations _self = (InstructorHomeOperations) _so.servant;
	      try {
		return _self.FindByAddress(arg0);
	      } finally {
		_Servant_PostInvoke(_so);
	      }
	    }
	  }
	}
  public J2ee.Java.Util.Collection FindInStates (System.String[] arg0)
        {
	  while(true) {
	    if(!_Is_Local()) {
	      Org.Omg.CORBA.Portable.InputStream _in = null;
	      try {
		Org.Omg.CORBA.Portable.OutputStream _out = _Request ("findInStates", true);
		// The string array is written as a sequence of wide-string values, so the receiving side
		// must read that same sequence type.
		Org.Omg.BoxedRMI.CORBA.seq1_WStringValueHelper.Write(_out, arg0);
		_in = _Invoke (_out);
		J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read (_in);
		return _result;
	      }
	      catch (Org.Omg.CORBA.Portable.RemarshalException) {
		continue;
	      } catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
	        System.String _id = _exception.GetId ();
		if (_id.Equals (J2ee.Javax.Ejb.FinderExHelper.Id())) {
		  throw J2ee.Javax.Ejb.FinderExHelper.Read (_exception.GetInputStream ());
		}
		throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
	      } finally {
		_ReleaseReply(_in);
	      }
	    } else {
	      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findInStates", _opsType);
	      if(_so == null) {
		continue;
	      }
              InstructorHomeOperations _self = (InstructorHomeOperations) _so.servant;
	      try {
		return _self.FindInStates(arg0);
	      } finally {
		_Servant_PostInvoke(_so);
	      }
	    }
	  }
	}
  public void Remove (Org.Omg.CORBA.Any arg0)
        {
	  while(true) {
	    if(!_Is_Local()) {
	      Org.Omg.CORBA.Portable.InputStream _in = null;
	      try {
		// The overloaded Remove methods are distinguished on the wire only by these mangled names,
		// remove__java_lang_Object here and remove__javax_ejb_Handle below. They match the names a
		// home skeleton such as AccountHomePOA dispatches on.
		Org.Omg.CORBA.Portable.OutputStream _out = _Request ("remove__java_lang_Object", true);
		J2ee.Java.Lang.ObjectHelper.Write (_out, arg0);
		_in = _Invoke (_out);
		// The reply carries no result for a void operation, so nothing is read before returning.
		return;
	      }
	      catch (Org.Omg.CORBA.Portable.RemarshalException) {
		continue;
	      } catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
	        System.String _id = _exception.GetId ();
		if (_id.Equals (J2ee.Javax.Ejb.RemoveExHelper.Id())) {
		  throw J2ee.Javax.Ejb.RemoveExHelper.Read (_exception.GetInputStream ());
		}
		throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
	      } finally {
		_ReleaseReply(_in);
	      }
	    } else {
	      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object", _opsType);
	      if(_so == null) {
		continue;
	      }
              // Remove is inherited from EJBHome, so the local servant is cast to
              // EJBHomeOperations rather than InstructorHomeOperations.
              J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
	      try {
		_self.Remove(arg0);
		return;
	      } finally {
		_Servant_PostInvoke(_so);
	      }
	    }
	  }
	}
  public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
        {
          get {
	    while(true) {
	      if(!_Is_Local()) {
	        Org.Omg.CORBA.Portable.InputStream _in = null;
	        try {
	          // Attribute reads go out as _get_ operations with no arguments.
	          Org.Omg.CORBA.Portable.OutputStream _out = _Request ("_get_EJBMetaData", true);
	          _in = _Invoke (_out);
		  J2ee.Javax.Ejb.EJBMetaData _result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read (_in);
	          return _result;
	        }
	        catch (Org.Omg.CORBA.Portable.RemarshalException) {
	          continue;
	        } catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
	          // This attribute declares no user exceptions, so every ApplicationException becomes
	          // UNKNOWN.
	          System.String _id = _exception.GetId ();
	          throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
	        } finally {
	          _ReleaseReply(_in);
	        }
	      } else {
	        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData", _opsType);
	        if(_so == null) {
	          continue;
	        }
                J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
	        try {
		  return _self.EJBMetaData;
	        } finally {
		  _Servant_PostInvoke(_so);
	        }
	      }
	    }
	  }
        }
  public void Remove (J2ee.Javax.Ejb.Handle arg0)
        {
	  while(true) {
	    if(!_Is_Local()) {
	      Org.Omg.CORBA.Portable.InputStream _in = null;
	      try {
		Org.Omg.CORBA.Portable.OutputStream _out = _Request ("remove__javax_ejb_Handle", true);
		// The handle is written through HandleHelper and is the only request body.
		J2ee.Javax.Ejb.HandleHelper.Write (_out, arg0);
		_in = _Invoke (_out);
		return;
	      }
	      catch (Org.Omg.CORBA.Portable.RemarshalException) {
		continue;
	      } catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
	        System.String _id = _exception.GetId ();
		if (_id.Equals (J2ee.Javax.Ejb.RemoveExHelper.Id())) {
		  throw J2ee.Javax.Ejb.RemoveExHelper.Read (_exception.GetInputStream ());
		}
		throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
	      } finally {
		_ReleaseReply(_in);
	      }
	    } else {
	      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle", _opsType);
	      if(_so == null) {
		continue;
	      }
              J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
	      try {
		_self.Remove(arg0);
		return;
	      } finally {
		_Servant_PostInvoke(_so);
	      }
	    }
	  }
	}
  public J2ee.Javax.Ejb.HomeHandle homeHandle
        {
          get {
	    while(true) {
	      if(!_Is_Local()) {
	        Org.Omg.CORBA.Portable.InputStream _in = null;
	        try {
	          Org.Omg.CORBA.Portable.OutputStream _out = _Request ("_get_homeHandle", true);
	          _in = _Invoke (_out);
		  J2ee.Javax.Ejb.HomeHandle _result = J2ee.Javax.Ejb.HomeHandleHelper.Read (_in);
	          return _result;
	        }
	        catch (Org.Omg.CORBA.Portable.RemarshalException) {
	          continue;
	        } catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
	          System.String _id = _exception.GetId ();
	          throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
	        } finally {
	          _ReleaseReply(_in);
	        }
	      } else {
	        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle", _opsType);
	        if(_so == null) {
	          continue;
	        }
                J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
	        try {
		  return _self.homeHandle;
	        } finally {
		  _Servant_PostInvoke(_so);
	        }
	      }
	    }
	  }
        }

  /// <summary>
  /// Returned by _Ids: InstructorHome's id first, then the inherited EJBHome id.
  /// </summary>
  private static System.String[] _ids_list = 
  {
    "RMI:InstructorHome:0000000000000000", 
    "RMI:javax.ejb.EJBHome:0000000000000000"
  };

  /// <summary>
  /// Passed to every _Servant_PreInvoke call, including those for the inherited EJBHome members,
  /// which cast the servant to EJBHomeOperations only afterward.
  /// </summary>
  private static System.Type _opsType = typeof (InstructorHomeOperations);
}

