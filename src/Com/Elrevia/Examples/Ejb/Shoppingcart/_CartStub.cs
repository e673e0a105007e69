/*
 * Client-side proxy for a cart EJB object. It covers the generic EJB object members (home,
 * identity check, handle, primary key, removal) and the cart's own members (book and disc
 * attributes, adding and removing items, total, contents, purchase). Each member loops until it
 * returns or throws. Remotely it names the operation, writes any argument, invokes and decodes the
 * reply, retries on RemarshalException, and maps declared user exceptions by repository id.
 * Locally it gets a servant checked against _opsType, calls it directly and posts the invocation
 * back in a finally block.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA.TypeCodePackage;

namespace Com.Elrevia.Examples.Ejb.Shoppingcart {

  [Serializable()] 
  public class _CartStub : Org.Omg.CORBA.Portable.ObjectImpl
    ,Cart
    ,CartOperations
    ,J2ee.Javax.Ejb.EJBObject
    ,J2ee.Javax.Ejb.EJBObjectOperations
    ,Org.Omg.CORBA.Object, IDLEntity
    {
    
      /// <summary>
      /// Returns the cart id ahead of the generic EJB object id.
      /// </summary>
      public override string[]  _Ids ()
      {
	return _ids_list;
      } 
    
    #region EJBObjectOperations Members

    /// <summary>
    /// Reads the home this bean belongs to. The reply is decoded through EJBHomeHelper, so the
    /// result is typed only as the base home interface.
    /// </summary>
    public J2ee.Javax.Ejb.EJBHome EJBHome
    {
      get 
      { 
        // Control leaves this loop only by return or throw; continue restarts it from the locality
        // check.
        while (true)
        {
        if (!_Is_Local())
        {
	        OutputStream _output = null;
	        InputStream _input = null;
	        try
	        {
	          // Attribute getters use the _get_ prefix convention and send no arguments.
	          _output = _Request( "_get_EJBHome", true);
	          _input = _Invoke( _output);
        	  J2ee.Javax.Ejb.EJBHome _arg_ret = J2ee.Javax.Ejb.EJBHomeHelper.Read(_input);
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
	            // Released on success, on a user exception and on a retry alike.
	            _ReleaseReply (_input);
	        }
        }
        else
        {
          // A null servant sends control back to the top, where _Is_Local is evaluated again.
          ServantObject _so = _Servant_PreInvoke ("_get_EJBHome", _opsType);
          if (_so == null)
          continue;
          J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;      
		  try
          {
	        return _self.EJBHome;
          }
          finally {
          _Servant_PostInvoke (_so);
		  }
        }
        }
      }
    }

    /// <summary>
    /// Asks whether arg0 denotes the same bean. The other reference is written with
    /// EJBObjectHelper, and the answer comes back as one boolean.
    /// </summary>
    public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
    {
      while (true)
      {
      if (!_Is_Local())
      {
        OutputStream _output = null;
        InputStream _input = null;
        try
        {
          _output = _Request( "isIdentical", true);
          J2ee.Javax.Ejb.EJBObjectHelper.Write(_output, arg0);
          _input = _Invoke( _output);
          bool _arg_ret = _input.Read_Boolean();
          return _arg_ret;
        }
        catch (Org.Omg.CORBA.Portable.RemarshalException _ex_rm) {
          continue;
        }   
        catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
          String _id = _ex.GetId ();
          // isIdentical declares no user exceptions, so an ApplicationException with id X surfaces
          // as UNKNOWN with the message "Unexpected User Exception: X".
          throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+ _id);
        }
        finally {
            _ReleaseReply (_input);
        }
      }
      else
      {
        ServantObject _so = _Servant_PreInvoke ("isIdentical", _opsType);
        if (_so == null)
          continue;
        J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;      
        try
        {
    	    // Locally the servant answers directly, and its exceptions pass through without
    	    // mapping.
    	    return _self.IsIdentical(arg0);
        }
        finally {
          _Servant_PostInvoke (_so);
        }
      }
      }
    }

    /// <summary>
    /// Fetches this bean's handle, decoded by HandleHelper.
    /// </summary>
    public J2ee.Javax.Ejb.Handle handle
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
	          _output = _Request( "_get_handle", true);
	          _input = _Invoke( _output);
        	  J2ee.Javax.Ejb.Handle _arg_ret = J2ee.Javax.Ejb.HandleHelper.Read(_input);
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
          ServantObject _so = _Servant_PreInvoke ("_get_handle", _opsType);
          if (_so == null)
          continue;
          J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;      
		  try
          {
	        return _self.handle;
          }
          finally {
          _Servant_PostInvoke (_so);
		  }
        }
        }
      }
    }

    /// <summary>
    /// The primary key comes back as an Any, so its concrete type is left open by this interface.
    /// </summary>
    public Org.Omg.CORBA.Any primaryKey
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
	          _output = _Request( "_get_primaryKey", true);
	          _input = _Invoke( _output);
        	  // ObjectHelper reads the key as a Java object value into the Any.
        	  Org.Omg.CORBA.Any _arg_ret = J2ee.Java.Lang.ObjectHelper.Read(_input);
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
          ServantObject _so = _Servant_PreInvoke ("_get_primaryKey", _opsType);
          if (_so == null)
          continue;
          J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;      
		  try
          {
	        return _self.primaryKey;
          }
          finally {
          _Servant_PostInvoke (_so);
		  }
        }
        }
      }
    }

    /// <summary>
    /// Removes the bean. Only the remove exception is decoded; any other user exception becomes
    /// UNKNOWN.
    /// </summary>
    public void Remove()
    {
      while (true)
      {
      if (!_Is_Local())
      {
        OutputStream _output = null;
        InputStream _input = null;
        try
        {
          _output = _Request( "remove", true);
          // The reply has no value, but _Invoke must complete so that system and user exceptions
          // are raised before returning.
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
        // Same local dispatch as the getters, cast to the EJB object operations interface.
        ServantObject _so = _Servant_PreInvoke ("remove", _opsType);
        if (_so == null)
          continue;
        J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;      
        try
        {
    	   _self.Remove();
           return;
        }
        finally {
          _Servant_PostInvoke (_so);
        }
      }
      }
    }

    #endregion
    #region CartOperations Members

    /// <summary>
    /// The cart-specific members follow. The servant is cast to CartOperations instead of the EJB
    /// object interface.
    /// </summary>
    public Com.Elrevia.Examples.Ejb.Shoppingcart.Book book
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
	          _output = _Request( "_get_book", true);
	          _input = _Invoke( _output);
        	  // The reply is decoded as a Book value by BookHelper.
        	  Com.Elrevia.Examples.Ejb.Shoppingcart.Book _arg_ret = BookHelper.Read(_input);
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
          ServantObject _so = _Servant_PreInvoke ("_get_book", _opsType);
          if (_so == null)
          continue;
          CartOperations _self = (CartOperations) _so.servant;      
		  try
          {
	        return _self.book;
          }
          finally {
          _Servant_PostInvoke (_so);
		  }
        }
        }
      }
    }

    /// <summary>
    /// Same shape as the book attribute, decoded with CompactDiscHelper.
    /// </summary>
    public Com.Elrevia.Examples.Ejb.Shoppingcart.CompactDisc compactDisc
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
	          _output = _Request( "_get_compactDisc", true);
	          _input = _Invoke( _output);
        	  Com.Elrevia.Examples.Ejb.Shoppingcart.CompactDisc _arg_ret = CompactDiscHelper.Read(_input);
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
          ServantObject _so = _Servant_PreInvoke ("_get_compactDisc", _opsType);
          if (_so == null)
          continue;
          CartOperations _self = (CartOperations) _so.servant;      
		  try
          {
	        return _self.compactDisc;
          }
          finally {
          _Servant_PostInvoke (_so);
		  }
        }
        }
      }
    }

    /// <summary>
    /// Adds an item to the cart. No user exceptions are declared, so any ApplicationException
    /// becomes UNKNOWN.
    /// </summary>
    public void AddItem(Com.Elrevia.Examples.Ejb.Shoppingcart.Item arg0)
    {
      while (true)
      {
      if (!_Is_Local())
      {
        OutputStream _output = null;
        InputStream _input = null;
        try
        {
          _output = _Request( "addItem", true);
          // The argument is written through ItemHelper, typed as the abstract Item base.
          ItemHelper.Write(_output, arg0);
          _input = _Invoke( _output);
          return;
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
        ServantObject _so = _Servant_PreInvoke ("addItem", _opsType);
        if (_so == null)
          continue;
        CartOperations _self = (CartOperations) _so.servant;      
        try
        {
    	   _self.AddItem(arg0);
           return;
        }
        finally {
          _Servant_PostInvoke (_so);
        }
      }
      }
    }

    /// <summary>
    /// The only cart call that can report a missing item.
    /// </summary>
    public void RemoveItem(Com.Elrevia.Examples.Ejb.Shoppingcart.Item arg0)
    {
      while (true)
      {
      if (!_Is_Local())
      {
        OutputStream _output = null;
        InputStream _input = null;
        try
        {
          _output = _Request( "removeItem", true);
          ItemHelper.Write(_output, arg0);
          _input = _Invoke( _output);
          return;
        }
        catch (Org.Omg.CORBA.Portable.RemarshalException _ex_rm) {
          continue;
        }   
        catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
          String _id = _ex.GetId ();
          // Exact string comparison against the item-not-found id; a match is decoded from the
          // exception stream and rethrown, and anything else becomes UNKNOWN.
          if (_id.Equals (ItemNotFoundExHelper.Id()))
            throw ItemNotFoundExHelper.Read(_ex.GetInputStream ());
          else
            throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+ _id);
        }
        finally {
            _ReleaseReply (_input);
        }
      }
      else
      {
        // Local removal passes the same item object straight to the servant.
        ServantObject _so = _Servant_PreInvoke ("removeItem", _opsType);
        if (_so == null)
          continue;
        CartOperations _self = (CartOperations) _so.servant;      
        try
        {
    	   _self.RemoveItem(arg0);
           return;
        }
        finally {
          _Servant_PostInvoke (_so);
        }
      }
      }
    }

    /// <summary>
    /// The total is read as one float straight from the reply, with no helper.
    /// </summary>
    public float totalPrice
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
	          _output = _Request( "_get_totalPrice", true);
	          _input = _Invoke( _output);
        	  float _arg_ret = _input.Read_Float();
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
          ServantObject _so = _Servant_PreInvoke ("_get_totalPrice", _opsType);
          if (_so == null)
          continue;
          CartOperations _self = (CartOperations) _so.servant;      
		  try
          {
	        return _self.totalPrice;
          }
          finally {
          _Servant_PostInvoke (_so);
		  }
        }
        }
      }
    }

    /// <summary>
    /// Contents come back as a Java list value decoded by ListHelper.
    /// </summary>
    public J2ee.Java.Util.List contents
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
	          _output = _Request( "_get_contents", true);
	          _input = _Invoke( _output);
        	  J2ee.Java.Util.List _arg_ret = J2ee.Java.Util.ListHelper.Read(_input);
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
          ServantObject _so = _Servant_PreInvoke ("_get_contents", _opsType);
          if (_so == null)
          continue;
          CartOperations _self = (CartOperations) _so.servant;      
		  try
          {
	        return _self.contents;
          }
          finally {
          _Servant_PostInvoke (_so);
		  }
        }
        }
      }
    }

    /// <summary>
    /// Sends no arguments and expects no value back.
    /// </summary>
    public void Purchase()
    {
      while (true)
      {
      if (!_Is_Local())
      {
        OutputStream _output = null;
        InputStream _input = null;
        try
        {
          _output = _Request( "purchase", true);
          _input = _Invoke( _output);
          return;
        }
        catch (Org.Omg.CORBA.Portable.RemarshalException _ex_rm) {
          continue;
        }   
        catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
          String _id = _ex.GetId ();
          // A purchase-problem id is decoded and rethrown; any other user exception becomes
          // UNKNOWN.
          if (_id.Equals (PurchaseProblemExHelper.Id()))
            throw PurchaseProblemExHelper.Read(_ex.GetInputStream ());
          else
            throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: "+ _id);
        }
        finally {
            _ReleaseReply (_input);
        }
      }
      else
      {
        ServantObject _so = _Servant_PreInvoke ("purchase", _opsType);
        if (_so == null)
          continue;
        CartOperations _self = (CartOperations) _so.servant;      
        try
        {
    	   // Exceptions the servant raises here propagate unchanged.
    	   _self.Purchase();
           return;
        }
        finally {
          _Servant_PostInvoke (_so);
        }
      }
      }
    }

    #endregion
      /// <summary>
      /// Ids reported by _Ids: the cart id first, then the base EJB object id.
      /// </summary>
      private static string[] _ids_list = new String[] {"RMI:com.elrevia.examples.ejb.shoppingcart.Cart:0000000000000000","RMI:javax.ejb.EJBObject:0000000000000000"};
      /// <summary>
      /// The type handed to _Servant_PreInvoke. Members then cast the servant to CartOperations or
      /// to the EJB object operations interface, whichever declares them.
      /// </summary>
      private static Type _opsType = typeof(CartOperations);
    } 
}
