/*
 * Abstract server-side base for CartHome: the ORB hands each incoming request to _Invoke, which
 * matches the operation name and calls a private handler. Each handler reads its arguments from
 * the request stream in wire order, calls one of the abstract members a subclass supplies, and
 * writes either the result into a normal reply or a declared EJB exception into an exception
 * reply. _This narrows the servant's own reference through CartHomeHelper, and _All_Interfaces
 * reports the ids a client may narrow to.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  /// <summary>
  ///Generated from IDL interface &quot;CartHome&quot;
  /// </summary>
  [System.Serializable]
  public abstract class CartHomePOA : Org.Omg.PortableServer.Servant, Com.Elrevia.Examples.Ejb.Shoppingcart.CartHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler {
    public abstract Com.Elrevia.Examples.Ejb.Shoppingcart.Cart Create(string arg0, string arg1, J2ee.Java.Util.Date arg2);

    public abstract void Remove(Org.Omg.CORBA.Any arg0);

    public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData {
      get;
    }

    public abstract void Remove(J2ee.Javax.Ejb.Handle arg0);

    public abstract J2ee.Javax.Ejb.HomeHandle homeHandle {
      get;
    }

    public virtual Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome _This() {
      return Com.Elrevia.Examples.Ejb.Shoppingcart.CartHomeHelper.Narrow(_This_Object());
    }
    public virtual Com.Elrevia.Examples.Ejb.Shoppingcart.CartHome _This(Org.Omg.CORBA.ORB orb) {
      return Com.Elrevia.Examples.Ejb.Shoppingcart.CartHomeHelper.Narrow(_This_Object(orb));
    }
    /// <summary>
    /// Returned unchanged for every poa and objectId argument, so each servant of this class claims
    /// both CartHome and EJBHome.
    /// </summary>
    private static string[] _ids_list = new string[]{"RMI:com.elrevia.examples.ejb.shoppingcart.CartHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId) {
      return _ids_list;
    }

    // Constructors
    protected CartHomePOA() {
    }

    /// <summary>
    /// Names are compared exactly and case-sensitively, and a name not listed throws BAD_OPERATION.
    /// The two Remove overloads travel as distinct names, one suffixed with the Object parameter
    /// type and one with the Handle type.
    /// </summary>
    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      if (opName.Equals("create")) {
        return _Invoke_Create(_is, handler);
      }
      else if (opName.Equals("remove__java_lang_Object")) {
        return _Invoke_Remove__Java_Lang_Object(_is, handler);
      }
      else if (opName.Equals("_get_EJBMetaData")) {
        return _Invoke__Get_EJBMetaData(_is, handler);
      }
      else if (opName.Equals("remove__javax_ejb_Handle")) {
        return _Invoke_Remove__Javax_Ejb_Handle(_is, handler);
      }
      else if (opName.Equals("_get_homeHandle")) {
        return _Invoke__Get_HomeHandle(_is, handler);
      }
      else throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    }

    /// <summary>
    ///Handling for method &quot;create(System.String, System.String, J2ee.Java.Util.Date)&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      string arg0 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      string arg1 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      J2ee.Java.Util.Date arg2 = J2ee.Java.Util.DateHelper.Read(_is);

      try {
        Com.Elrevia.Examples.Ejb.Shoppingcart.Cart __result;

        __result = this.Create(arg0,arg1,arg2);

        // The reply is created only after Create returns, so a CreateEx never leaves a
        // half-written normal reply; any other exception escapes _Invoke uncaught.
        _out = handler.CreateReply();
        Com.Elrevia.Examples.Ejb.Shoppingcart.CartHelper.Write(_out, __result);
      }
      catch (J2ee.Javax.Ejb.CreateEx cfe) {
        _out = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.CreateExHelper.Write(_out, cfe);
      }
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;remove(org.omg.CORBA.Any)&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Java_Lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      Org.Omg.CORBA.Any arg0 = J2ee.Java.Lang.ObjectHelper.Read(_is);

      try {
        this.Remove(arg0);
        _out = handler.CreateReply();
      }
      catch (J2ee.Javax.Ejb.RemoveEx cfe) {
        _out = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(_out, cfe);
      }
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;get_EJBMetaData()&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      J2ee.Javax.Ejb.EJBMetaData __result;

      // No try block: an exception from the getter propagates out of _Invoke with no exception
      // reply built here.
      __result = EJBMetaData;

      _out = handler.CreateReply();
      J2ee.Javax.Ejb.EJBMetaDataHelper.Write(_out, __result);
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;remove(J2ee.Javax.Ejb.Handle)&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Javax_Ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      J2ee.Javax.Ejb.Handle arg0 = J2ee.Javax.Ejb.HandleHelper.Read(_is);

      try {
        this.Remove(arg0);
        _out = handler.CreateReply();
      }
      catch (J2ee.Javax.Ejb.RemoveEx cfe) {
        _out = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(_out, cfe);
      }
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;get_homeHandle()&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_HomeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      J2ee.Javax.Ejb.HomeHandle __result;

      __result = homeHandle;

      _out = handler.CreateReply();
      J2ee.Javax.Ejb.HomeHandleHelper.Write(_out, __result);
      return _out;
    }
  }
} // class CartHomePOA
