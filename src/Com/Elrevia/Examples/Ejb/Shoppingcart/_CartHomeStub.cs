/*
 * Client-side proxy for the cart home. Each operation either marshals a request to the remote
 * object or, when the object is in this process, calls the servant directly. Every member runs the
 * same loop. On the remote path it opens a request by operation name, writes the arguments,
 * invokes, and decodes the reply. On the local path it asks for the servant, casts it and calls
 * the matching member. A RemarshalException or a null servant sends the loop round again, so a
 * call ends only by returning or throwing.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA.TypeCodePackage;

namespace Com.Elrevia.Examples.Ejb.Shoppingcart {

  [Serializable()] 
  public class _CartHomeStub : Org.Omg.CORBA.Portable.ObjectImpl
    ,CartHome
    ,CartHomeOperations
    ,J2ee.Javax.Ejb.EJBHome
    ,J2ee.Javax.Ejb.EJBHomeOperations
    ,Org.Omg.CORBA.Object, IDLEntity
    {
    
      /// <summary>
      /// Returns the shared list: the cart home id first, then the generic EJB home id.
      /// </summary>
      public override string[]  _Ids ()
      {
	return _ids_list;
      } 
    
    #region CartHomeOperations Members


    /// <summary>
    /// Sends two wide-string values and a date in that order and decodes the reply as a Cart
    /// reference. The receiving side must read the arguments in the same order.
    /// </summary>
    public Cart Create(string arg0, string arg1, J2ee.Java.Util.Date arg2)
    {
      // The loop exists only for retries. Each branch returns, throws or continues, so control
      // never falls out of it.
      while (true)
      {
      // This is checked again on every pass, so a retry can switch between the remote path and the
      // in-process path.
      if (!_Is_Local())
      {
        OutputStream _output = null;
        InputStream _input = null;
        try
        {
          // The true argument requests a reply, which _Invoke returns as _input.
          _output = _Request( "create", true);
          Org.Omg.CORBA.WStringValueHelper.Write(_output, arg0);
          Org.Omg.CORBA.WStringValueHelper.Write(_output, arg1);
          J2ee.Java.Util.DateHelper.Write(_output, arg2);
          _input = _Invoke( _output);
          Cart _arg_ret = CartHelper.Read(_input);
          return _arg_ret;
        }
        catch (Org.Omg.CORBA.Portable.RemarshalException _ex_rm) {
          // The ORB wants the request sent again, so continue rebuilds it and marshals the
          // arguments from scratch.
          continue;
        }   
        catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
          // A user exception arrives as a repository id plus a body stream. Only the create
          // exception's id is decoded and rethrown; any other id becomes UNKNOWN with that id
          // added to its message.
          String _id = _ex.GetId ();
          if (_id.Equals (J2ee.Javax.Ejb.CreateExHelper.Id()))
            throw J2ee.Javax.Ejb.CreateExHelper.Read(_ex.GetInputStream ());
          else
            throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+ _id);
        }
        finally {
            // _input is still null if the failure happened before _Invoke returned. The reply is
            // released on every remote outcome, retries included.
            _ReleaseReply (_input);
        }
      }
      else
      {
        // _opsType is the type the ORB checks the local servant against. A null result sends the
        // loop back to the _Is_Local check.
        ServantObject _so = _Servant_PreInvoke ("create", _opsType);
        if (_so == null)
          continue;
        CartHomeOperations _self = (CartHomeOperations) _so.servant;      
        try
        {
    	    // On this path the servant's own exceptions pass through unchanged, with no
    	    // user-exception mapping.
    	    return _self.Create(arg0, arg1, arg2);
        }
        finally {
          // Pairs with the successful PreInvoke above, and runs even if the servant throws.
          _Servant_PostInvoke (_so);
        }
      }
      }
    }

    #endregion
    #region EJBHomeOperations Members

    public void Remove(Org.Omg.CORBA.Any arg0)
    {
      while (true)
      {
      if (!_Is_Local())
      {
        OutputStream _output = null;
        InputStream _input = null;
        try
        {
          // C# overloading lets both Remove methods share one name, so each is sent under its own
          // operation string. This one writes its argument as a Java object value.
          _output = _Request( "remove__java_lang_Object", true);
          J2ee.Java.Lang.ObjectHelper.Write(_output, arg0);
          _input = _Invoke( _output);
          return;
        }
        catch (Org.Omg.CORBA.Portable.RemarshalException _ex_rm) {
          continue;
        }   
        catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
          String _id = _ex.GetId ();
          if (_id.Equals (J2ee.Javax.Ejb.RemoveExHelper.Id()))
            throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream ());
          else
            throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+ _id);
        }
        finally {
            _ReleaseReply (_input);
        }
      }
      else
      {
        ServantObject _so = _Servant_PreInvoke ("remove__java_lang_Object", _opsType);
        if (_so == null)
          continue;
        J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;      
        try
        {
    	   _self.Remove(arg0);
           return;
        }
        finally {
          _Servant_PostInvoke (_so);
        }
      }
      }

    }

    public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
    {
      get 
      { 
        while (true)
        {
        if (!_Is_Local())
        {
	        OutputStream _output = null;
	        InputStream _input = null;
	        try
	        {
	          // Attribute reads are sent as argument-less operations with a _get_ prefix. No user
	          // exceptions are declared, so any ApplicationException becomes UNKNOWN.
	          _output = _Request( "_get_EJBMetaData", true);
	          _input = _Invoke( _output);
        	  J2ee.Javax.Ejb.EJBMetaData _arg_ret = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_input);
	          return _arg_ret;
	        }
	        catch (Org.Omg.CORBA.Portable.RemarshalException _ex_rm) {
	          continue;
	        }   
	        catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
	          String _id = _ex.GetId ();
	          throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+ _id);
	        }
	        finally {
	            _ReleaseReply (_input);
	        }
        }
        else
        {
          ServantObject _so = _Servant_PreInvoke ("_get_EJBMetaData", _opsType);
          if (_so == null)
          continue;
          J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;      
		  try
          {
	        return _self.EJBMetaData;
          }
          finally {
          _Servant_PostInvoke (_so);
		  }
        }
        }
      }
    }

    public void Remove(J2ee.Javax.Ejb.Handle arg0)
    {
      while (true)
      {
      if (!_Is_Local())
      {
        OutputStream _output = null;
        InputStream _input = null;
        try
        {
          // Same flow as the object overload, but the argument is written by HandleHelper under a
          // different operation string.
          _output = _Request( "remove__javax_ejb_Handle", true);
          J2ee.Javax.Ejb.HandleHelper.Write(_output, arg0);
          _input = _Invoke( _output);
          return;
        }
        catch (Org.Omg.CORBA.Portable.RemarshalException _ex_rm) {
          continue;
        }   
        catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
          String _id = _ex.GetId ();
          if (_id.Equals (J2ee.Javax.Ejb.RemoveExHelper.Id()))
            throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream ());
          else
            throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+ _id);
        }
        finally {
            _ReleaseReply (_input);
        }
      }
      else
      {
        ServantObject _so = _Servant_PreInvoke ("remove__javax_ejb_Handle", _opsType);
        if (_so == null)
          continue;
        J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;      
        try
        {
    	   _self.Remove(arg0);
           return;
        }
        finally {
          _Servant_PostInvoke (_so);
        }
      }
      }

    }

    public J2ee.Javax.Ejb.HomeHandle homeHandle
    {
      get 
      { 
        while (true)
        {
        if (!_Is_Local())
        {
	        OutputStream _output = null;
	        InputStream _input = null;
	        try
	        {
	          _output = _Request( "_get_homeHandle", true);
	          _input = _Invoke( _output);
        	  // The reply is decoded as a home handle.
        	  J2ee.Javax.Ejb.HomeHandle _arg_ret = J2ee.Javax.Ejb.HomeHandleHelper.Read(_input);
	          return _arg_ret;
	        }
	        catch (Org.Omg.CORBA.Portable.RemarshalException _ex_rm) {
	          continue;
	        }   
	        catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
	          String _id = _ex.GetId ();
	          throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+ _id);
	        }
	        finally {
	            _ReleaseReply (_input);
	        }
        }
        else
        {
          ServantObject _so = _Servant_PreInvoke ("_get_homeHandle", _opsType);
          if (_so == null)
          continue;
          J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;      
		  try
          {
	        return _self.homeHandle;
          }
          finally {
          _Servant_PostInvoke (_so);
		  }
        }
        }
      }
    }

    #endregion
      /// <summary>
      /// These are the ids _Ids reports: the specific cart home id, then the EJB home base id.
      /// </summary>
      private static string[] _ids_list = new String[] {"RMI:com.elrevia.examples.ejb.shoppingcart.CartHome:0000000000000000","RMI:javax.ejb.EJBHome:0000000000000000"};
      /// <summary>
      /// Every _Servant_PreInvoke call receives this type, even where the cast that follows targets
      /// the EJB home operations interface.
      /// </summary>
      private static Type _opsType = typeof(CartHomeOperations);
    } 
}
