/*
 * Abstract server-side base for Cart. Requests reach _Invoke, which looks the operation name up in
 * a static table filled once in the static constructor and hands the call to a small per-operation
 * object; that object forwards to the matching private handler on the servant it is given. Each
 * handler reads arguments from the request stream, calls an abstract member that a subclass or
 * CartPOATie supplies, and writes the result, or a declared exception, into a reply from the
 * ResponseHandler.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  /// <summary>
  ///Generated from IDL interface &quot;Cart&quot;
  /// </summary>
  [System.Serializable]
  public abstract class CartPOA : Org.Omg.PortableServer.Servant, Com.Elrevia.Examples.Ejb.Shoppingcart.CartOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler {
    public abstract void AddItem(Com.Elrevia.Examples.Ejb.Shoppingcart.Item arg0);

    public abstract void RemoveItem(Com.Elrevia.Examples.Ejb.Shoppingcart.Item arg0);

    public abstract float totalPrice {
      get;
    }

    public abstract J2ee.Java.Util.List contents {
      get;
    }

    public abstract void Purchase();

    public abstract Com.Elrevia.Examples.Ejb.Shoppingcart.Book book {
      get;
    }

    public abstract Com.Elrevia.Examples.Ejb.Shoppingcart.CompactDisc compactDisc {
      get;
    }

    public abstract void Remove();

    public abstract Org.Omg.CORBA.Any primaryKey {
      get;
    }

    public abstract J2ee.Javax.Ejb.EJBHome EJBHome {
      get;
    }

    public abstract bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0);

    public abstract J2ee.Javax.Ejb.Handle handle {
      get;
    }

    /// <summary>
    /// Narrows the reference the ORB gives for this servant so callers get a Cart rather than a
    /// bare CORBA object; a BAD_PARAM from CartHelper.Narrow propagates.
    /// </summary>
    public virtual Com.Elrevia.Examples.Ejb.Shoppingcart.Cart _This() {
      return Com.Elrevia.Examples.Ejb.Shoppingcart.CartHelper.Narrow(_This_Object());
    }
    public virtual Com.Elrevia.Examples.Ejb.Shoppingcart.Cart _This(Org.Omg.CORBA.ORB orb) {
      return Com.Elrevia.Examples.Ejb.Shoppingcart.CartHelper.Narrow(_This_Object(orb));
    }
    /// <summary>
    /// Fixed list returned for any poa and objectId, naming Cart and EJBObject as the interfaces
    /// clients may narrow to.
    /// </summary>
    private static string[] _ids_list = new string[]{"RMI:com.elrevia.examples.ejb.shoppingcart.Cart:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId) {
      return _ids_list;
    }

    // Constructors
    protected CartPOA() {
    }

    /// <summary>
    /// One subclass per operation lets _Invoke dispatch with a single table lookup instead of a
    /// chain of string comparisons; being nested, each subclass can call the servant's private
    /// handlers, and since none holds state, one shared instance per operation serves all servants.
    /// </summary>
    private abstract class AbstractOperation {
      public abstract Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler);
    }
    /// <summary>
    /// Forwards to _Invoke_AddItem; each of the other Operation_ classes follows the same pattern
    /// for one entry in operationMap.
    /// </summary>
    private sealed class Operation_AddItem : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke_AddItem(_is, handler);
      }
    }
    private sealed class Operation_RemoveItem : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke_RemoveItem(_is, handler);
      }
    }
    private sealed class Operation__Get_TotalPrice : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke__Get_TotalPrice(_is, handler);
      }
    }
    private sealed class Operation__Get_Contents : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke__Get_Contents(_is, handler);
      }
    }
    private sealed class Operation_Purchase : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke_Purchase(_is, handler);
      }
    }
    private sealed class Operation__Get_Book : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke__Get_Book(_is, handler);
      }
    }
    private sealed class Operation__Get_CompactDisc : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke__Get_CompactDisc(_is, handler);
      }
    }
    private sealed class Operation_Remove : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke_Remove(_is, handler);
      }
    }
    private sealed class Operation__Get_PrimaryKey : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke__Get_PrimaryKey(_is, handler);
      }
    }
    private sealed class Operation__Get_EJBHome : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke__Get_EJBHome(_is, handler);
      }
    }
    private sealed class Operation_IsIdentical : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke_IsIdentical(_is, handler);
      }
    }
    private sealed class Operation__Get_Handle : AbstractOperation {
      public override Org.Omg.CORBA.Portable.OutputStream Invoke(Com.Elrevia.Examples.Ejb.Shoppingcart.CartPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
        return target._Invoke__Get_Handle(_is, handler);
      }
    }
    /// <summary>
    /// Keys are operation names as they arrive on the wire; attribute reads carry a _get_ prefix,
    /// so the totalPrice getter is looked up as "_get_totalPrice".
    /// </summary>
    private static System.Collections.Hashtable operationMap;
    /// <summary>
    /// Runs once before CartPOA is first used. Hashtable.Add throws on a duplicate key, so a
    /// repeated name here would make the type fail to initialize.
    /// </summary>
    static CartPOA() {
      operationMap = new System.Collections.Hashtable();
      operationMap.Add("addItem", new Operation_AddItem());
      operationMap.Add("removeItem", new Operation_RemoveItem());
      operationMap.Add("_get_totalPrice", new Operation__Get_TotalPrice());
      operationMap.Add("_get_contents", new Operation__Get_Contents());
      operationMap.Add("purchase", new Operation_Purchase());
      operationMap.Add("_get_book", new Operation__Get_Book());
      operationMap.Add("_get_compactDisc", new Operation__Get_CompactDisc());
      // Cart declares a single parameterless Remove, so it is registered under the plain name
      // "remove" rather than a suffixed one.
      operationMap.Add("remove", new Operation_Remove());
      operationMap.Add("_get_primaryKey", new Operation__Get_PrimaryKey());
      operationMap.Add("_get_EJBHome", new Operation__Get_EJBHome());
      operationMap.Add("isIdentical", new Operation_IsIdentical());
      operationMap.Add("_get_handle", new Operation__Get_Handle());
    }

    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      // A Hashtable lookup of an unknown key yields null rather than throwing, which the check
      // below relies on; keys are case-sensitive, so "AddItem" finds nothing because the key is
      // "addItem", and that request ends in BAD_OPERATION.
      AbstractOperation operation = (AbstractOperation) operationMap[opName];
      if (operation == null) throw new Org.Omg.CORBA.BAD_OPERATION(opName);

      // The servant itself is passed in so the shared operation object can reach this instance's
      // handlers.
      return operation.Invoke(this, _is, handler);
    }

    /// <summary>
    ///Handling for method &quot;addItem(Item)&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_AddItem(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      // Each handler starts with _out null and assigns it once on every path that returns
      // normally.
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      Com.Elrevia.Examples.Ejb.Shoppingcart.Item arg0 = Com.Elrevia.Examples.Ejb.Shoppingcart.ItemHelper.Read(_is);

      // AddItem declares no exception to the client, so nothing is caught: any exception thrown
      // here leaves _Invoke before a reply is created.
      this.AddItem(arg0);
      _out = handler.CreateReply();
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;removeItem(Item)&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_RemoveItem(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      Com.Elrevia.Examples.Ejb.Shoppingcart.Item arg0 = Com.Elrevia.Examples.Ejb.Shoppingcart.ItemHelper.Read(_is);

      // Only ItemNotFoundEx becomes an exception reply; the normal reply is created after
      // RemoveItem returns, so a missing item produces just the exception reply.
      try {
        this.RemoveItem(arg0);
        _out = handler.CreateReply();
      }
      catch (Com.Elrevia.Examples.Ejb.Shoppingcart.ItemNotFoundEx cfe) {
        _out = handler.CreateExceptionReply();
        Com.Elrevia.Examples.Ejb.Shoppingcart.ItemNotFoundExHelper.Write(_out, cfe);
      }
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;get_totalPrice()&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_TotalPrice(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      float __result;

      // Attribute reads take no arguments, so nothing is read from _is before the getter runs.
      __result = totalPrice;

      _out = handler.CreateReply();
      // The float goes directly onto the reply stream with no helper; for example, a total of 12.5
      // is sent as that single float.
      _out.Write_Float(__result);
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;get_contents()&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Contents(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      J2ee.Java.Util.List __result;

      __result = contents;

      _out = handler.CreateReply();
      J2ee.Java.Util.ListHelper.Write(_out, __result);
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;purchase()&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Purchase(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments

      try {
        // Failures declared as PurchaseProblemEx go back as an exception reply; any other
        // exception escapes _Invoke.
        this.Purchase();
        _out = handler.CreateReply();
      }
      catch (Com.Elrevia.Examples.Ejb.Shoppingcart.PurchaseProblemEx cfe) {
        _out = handler.CreateExceptionReply();
        Com.Elrevia.Examples.Ejb.Shoppingcart.PurchaseProblemExHelper.Write(_out, cfe);
      }
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;get_book()&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Book(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      Com.Elrevia.Examples.Ejb.Shoppingcart.Book __result;

      // An exception from the book getter propagates, as with every getter here, since none of
      // them is wrapped in a try block.
      __result = book;

      _out = handler.CreateReply();
      // Book travels as a value type through BookHelper.Write, which casts it to StreamableValue
      // and keys it by Book's repository id.
      Com.Elrevia.Examples.Ejb.Shoppingcart.BookHelper.Write(_out, __result);
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;get_compactDisc()&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_CompactDisc(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      Com.Elrevia.Examples.Ejb.Shoppingcart.CompactDisc __result;

      __result = compactDisc;

      _out = handler.CreateReply();
      Com.Elrevia.Examples.Ejb.Shoppingcart.CompactDiscHelper.Write(_out, __result);
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;remove()&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments

      try {
        // Only RemoveEx is turned into an exception reply, written through RemoveExHelper.
        this.Remove();
        _out = handler.CreateReply();
      }
      catch (J2ee.Javax.Ejb.RemoveEx cfe) {
        _out = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(_out, cfe);
      }
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;get_primaryKey()&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_PrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      Org.Omg.CORBA.Any __result;

      __result = primaryKey;

      _out = handler.CreateReply();
      // The primary key is an Any and is written through ObjectHelper, the same helper CartHomePOA
      // uses to read the Any argument of its Remove.
      J2ee.Java.Lang.ObjectHelper.Write(_out, __result);
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;get_EJBHome()&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      J2ee.Javax.Ejb.EJBHome __result;

      __result = EJBHome;

      _out = handler.CreateReply();
      J2ee.Javax.Ejb.EJBHomeHelper.Write(_out, __result);
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;isIdentical(J2ee.Javax.Ejb.EJBObject)&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_IsIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      J2ee.Javax.Ejb.EJBObject arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);

      bool __result;

      __result = this.IsIdentical(arg0);

      _out = handler.CreateReply();
      _out.Write_Boolean(__result);
      return _out;
    }

    /// <summary>
    ///Handling for method &quot;get_handle()&quot;
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read arguments
      J2ee.Javax.Ejb.Handle __result;

      __result = handle;

      _out = handler.CreateReply();
      // Written through HandleHelper, the counterpart of the HandleHelper.Read that CartHomePOA
      // uses for its Remove argument.
      J2ee.Javax.Ejb.HandleHelper.Write(_out, __result);
      return _out;
    }
  }
} // class CartPOA
