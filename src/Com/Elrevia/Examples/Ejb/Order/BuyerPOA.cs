/*
 * Server-side skeleton for the Buyer interface. _Invoke looks the operation name up in a static
 * table and hands the request to a small stateless operation object, which calls back into one
 * private _Invoke_ method on the servant passed to it. That method reads the arguments in wire
 * order, calls the matching abstract member a subclass provides, then creates a reply and writes
 * any result. Attribute reads arrive under _get_ names and map to property getters. Only Remove
 * turns a declared exception into an exception reply; other exceptions leave _Invoke unhandled.
 */
namespace Com.Elrevia.Examples.Ejb.Order {
  using System;
  using System.Collections;
  using Org.Omg.CORBA;
  using Org.Omg.CORBA.Portable;
  using Org.Omg.PortableServer;
  using J2ee.Javax.Ejb;

  [Serializable]
  public abstract class BuyerPOA
    : Org.Omg.PortableServer.Servant,
    BuyerOperations,
    EJBObjectOperations,
    InvokeHandler {
    /// <summary>
    /// Repository IDs returned by _All_Interfaces. All instances share this array, and it is set
    /// once in the static constructor.
    /// </summary>
    static string[ ] _ids_list;
    /// <summary>
    /// Maps each wire operation name to its dispatcher. It is filled once in the static constructor
    /// and afterwards only read by _Invoke.
    /// </summary>
    static Hashtable operationMap;
    /// <summary>
    /// Hashtable.Add throws on a duplicate key, so adding an operation name twice would make the
    /// type initializer fail and leave the class unusable. A new operation needs a unique name
    /// here, a dispatcher class below and an _Invoke_ method.
    /// </summary>
    static BuyerPOA( ) {
      string[ ] a = new string[2];
      a[0] = ( "RMI:com.elrevia.examples.ejb.order.Buyer:0000000000000000" );
      a[1] = ( "RMI:javax.ejb.EJBObject:0000000000000000" );
      _ids_list = a;
      operationMap = new Hashtable( );
      // Keys must exactly match the names the client sends. These wire names start in lower case,
      // while the C# methods they lead to start in upper case.
      operationMap.Add( "createOrder", new Operation_CreateOrder( ) );
      operationMap.Add( "createLineItem", new Operation_CreateLineItem( ) );
      operationMap.Add( "attachLineItemToOrder", new Operation_AttachLineItemToOrder( ) );
      operationMap.Add( "findOrderByLastName", new Operation_FindOrderByLastName( ) );
      operationMap.Add( "findOrdersWithoutLineItems", new Operation_FindOrdersWithoutLineItems( ) );
      operationMap.Add( "findAllOrders", new Operation_FindAllOrders( ) );
      operationMap.Add( "findLineItemsOrderedBy", new Operation_FindLineItemsOrderedBy( ) );
      operationMap.Add( "findLineItemsByAddress", new Operation_FindLineItemsByAddress( ) );
      operationMap.Add( "findAllLineItems", new Operation_FindAllLineItems( ) );
      operationMap.Add( "findOrderedProductNamesAndQuantitiesBy", new
      Operation_FindOrderedProductNamesAndQuantitiesBy( ) );
      operationMap.Add( "removeAllOrders", new Operation_RemoveAllOrders( ) );
      // Attribute getters travel under a _get_ prefix, so this entry serves reads of the
      // totalLineItemQuantity property rather than a method call.
      operationMap.Add( "_get_totalLineItemQuantity", new Operation__Get_TotalLineItemQuantity( ) );
      // The entries from here on serve the inherited EJBObject operations and share this table
      // with the Buyer operations above.
      operationMap.Add( "remove", new Operation_Remove( ) );
      operationMap.Add( "_get_primaryKey", new Operation__Get_PrimaryKey( ) );
      operationMap.Add( "_get_EJBHome", new Operation__Get_EJBHome( ) );
      operationMap.Add( "isIdentical", new Operation_IsIdentical( ) );
      operationMap.Add( "_get_handle", new Operation__Get_Handle( ) );
    }
    /// <summary>
    /// Base of the per-operation dispatchers. The instances hold no state and receive the servant
    /// as target, so the single instance stored in operationMap serves every servant. Because they
    /// are nested, they can call the servant's private _Invoke_ methods.
    /// </summary>
    private abstract class AbstractOperation {
      public abstract OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler );
    }
    /// <summary>
    /// Each dispatcher below does nothing but forward to the _Invoke_ method for its own operation.
    /// </summary>
    private sealed class Operation_CreateOrder : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_CreateOrder( _is, handler );
      }
    }
    private sealed class Operation_CreateLineItem : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_CreateLineItem( _is, handler );
      }
    }
    private sealed class Operation_AttachLineItemToOrder : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_AttachLineItemToOrder( _is, handler );
      }
    }
    private sealed class Operation_FindOrderByLastName : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_FindOrderByLastName( _is, handler );
      }
    }
    private sealed class Operation_FindOrdersWithoutLineItems : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_FindOrdersWithoutLineItems( _is, handler );
      }
    }
    private sealed class Operation_FindAllOrders : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_FindAllOrders( _is, handler );
      }
    }
    private sealed class Operation_FindLineItemsOrderedBy : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_FindLineItemsOrderedBy( _is, handler );
      }
    }
    private sealed class Operation_FindLineItemsByAddress : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_FindLineItemsByAddress( _is, handler );
      }
    }
    private sealed class Operation_FindAllLineItems : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_FindAllLineItems( _is, handler );
      }
    }
    private sealed class Operation_FindOrderedProductNamesAndQuantitiesBy :
    AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_FindOrderedProductNamesAndQuantitiesBy( _is, handler );
      }
    }
    private sealed class Operation_RemoveAllOrders : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_RemoveAllOrders( _is, handler );
      }
    }
    private sealed class Operation__Get_TotalLineItemQuantity : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke__Get_TotalLineItemQuantity( _is, handler );
      }
    }
    private sealed class Operation_Remove : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_Remove( _is, handler );
      }
    }
    private sealed class Operation__Get_PrimaryKey : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke__Get_PrimaryKey( _is, handler );
      }
    }
    private sealed class Operation__Get_EJBHome : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke__Get_EJBHome( _is, handler );
      }
    }
    private sealed class Operation_IsIdentical : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke_IsIdentical( _is, handler );
      }
    }
    private sealed class Operation__Get_Handle : AbstractOperation {
      public override OutputStream Invoke( BuyerPOA target, InputStream _is,
      ResponseHandler handler ) {
        return target._Invoke__Get_Handle( _is, handler );
      }
    }
    /// <summary>
    /// Narrows the reference from _This_Object to the Buyer type; the other overload passes orb
    /// through to _This_Object.
    /// </summary>
    public virtual Buyer _This( ) {
      return BuyerHelper.Narrow( _This_Object( ) );
    }
    public virtual Buyer _This( ORB orb ) {
      return BuyerHelper.Narrow( _This_Object( orb ) );
    }
    /// <summary>
    /// Ignores poa and objectId and hands back the shared static array rather than a copy.
    /// </summary>
    public override string[ ] _All_Interfaces( POA poa, byte[ ] objectId ) {
      return _ids_list;
    }
    public OutputStream _Invoke( string opName, InputStream _is, ResponseHandler handler ) {
      // The Hashtable indexer returns null for a missing key rather than throwing, and the null
      // check relies on that. A name that differs only in case, such as "CreateOrder", does not
      // match.
      AbstractOperation _operation = ( AbstractOperation )operationMap[opName];
      if ( _operation == null )
        throw new Org.Omg.CORBA.BAD_OPERATION( opName );
      // The servant passes itself as target, so the shared dispatcher acts on the right instance.
      return _operation.Invoke( this, _is, handler );
    }
    /// <summary>
    /// As in every handler here, the servant method runs before CreateReply, so a reply is only
    /// started once the call has returned normally.
    /// </summary>
    private OutputStream _Invoke_CreateOrder( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      Com.Elrevia.Examples.Ejb.Order.OrderValue arg0 = OrderValueHelper.Read( _is );
      this.CreateOrder( arg0 );
      _output = handler.CreateReply( );
      return _output;
    }
    private OutputStream _Invoke_CreateLineItem( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      Com.Elrevia.Examples.Ejb.Order.LineItemValue arg0 = LineItemValueHelper.Read( _is );
      this.CreateLineItem( arg0 );
      _output = handler.CreateReply( );
      return _output;
    }
    private OutputStream _Invoke_AttachLineItemToOrder( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      // Arguments must be read in the order the client wrote them, and a CORBA long is 32 bits,
      // hence int. Swapping these two reads would silently exchange the two values passed to
      // AttachLineItemToOrder.
      int arg0 = _is.Read_Long( );
      int arg1 = _is.Read_Long( );
      this.AttachLineItemToOrder( arg0, arg1 );
      _output = handler.CreateReply( );
      return _output;
    }
    private OutputStream _Invoke_FindOrderByLastName( InputStream _is,
    ResponseHandler handler ) {
      OutputStream _output=null;
      // Strings are read as boxed wide-string values through WStringValueHelper, which must match
      // how the caller encoded them.
      string arg0 = WStringValueHelper.Read( _is );
      Com.Elrevia.Examples.Ejb.Order.OrderValue tmpresult = this.FindOrderByLastName( arg0 );
      _output = handler.CreateReply( );
      OrderValueHelper.Write( _output, tmpresult );
      return _output;
    }
    private OutputStream _Invoke_FindOrdersWithoutLineItems( InputStream _is,
    ResponseHandler handler ) {
      OutputStream _output=null;
      // Collection results are written with the J2ee collection helper after the reply is created.
      // Nothing is read from _is because this finder takes no arguments.
      J2ee.Java.Util.Collection tmpresult = this.FindOrdersWithoutLineItems( );
      _output = handler.CreateReply( );
      J2ee.Java.Util.CollectionHelper.Write( _output, tmpresult );
      return _output;
    }
    private OutputStream _Invoke_FindAllOrders( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      J2ee.Java.Util.Collection tmpresult = this.FindAllOrders( );
      _output = handler.CreateReply( );
      J2ee.Java.Util.CollectionHelper.Write( _output, tmpresult );
      return _output;
    }
    private OutputStream _Invoke_FindLineItemsOrderedBy( InputStream _is,
    ResponseHandler handler ) {
      OutputStream _output=null;
      // Two string arguments, read in declaration order, become arg0 and arg1.
      string arg0 = WStringValueHelper.Read( _is );
      string arg1 = WStringValueHelper.Read( _is );
      J2ee.Java.Util.Collection tmpresult = this.FindLineItemsOrderedBy( arg0, arg1 );
      _output = handler.CreateReply( );
      J2ee.Java.Util.CollectionHelper.Write( _output, tmpresult );
      return _output;
    }
    private OutputStream _Invoke_FindLineItemsByAddress( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      string arg0 = WStringValueHelper.Read( _is );
      J2ee.Java.Util.Collection tmpresult = this.FindLineItemsByAddress( arg0 );
      _output = handler.CreateReply( );
      J2ee.Java.Util.CollectionHelper.Write( _output, tmpresult );
      return _output;
    }
    private OutputStream _Invoke_FindAllLineItems( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      J2ee.Java.Util.Collection tmpresult = this.FindAllLineItems( );
      _output = handler.CreateReply( );
      J2ee.Java.Util.CollectionHelper.Write( _output, tmpresult );
      return _output;
    }
    private OutputStream _Invoke_FindOrderedProductNamesAndQuantitiesBy( InputStream _is,
    ResponseHandler handler ) {
      OutputStream _output=null;
      string arg0 = WStringValueHelper.Read( _is );
      string arg1 = WStringValueHelper.Read( _is );
      // The result is a J2ee Hashtable written by its own helper, not the
      // System.Collections.Hashtable used for operationMap.
      J2ee.Java.Util.Hashtable tmpresult = this.FindOrderedProductNamesAndQuantitiesBy( arg0,
      arg1 );
      _output = handler.CreateReply( );
      J2ee.Java.Util.HashtableHelper.Write( _output, tmpresult );
      return _output;
    }
    private OutputStream _Invoke_RemoveAllOrders( InputStream _is, ResponseHandler handler ) {
      // There are no arguments and no result, so the reply carries only success. Unlike Remove,
      // nothing is caught here, so any exception leaves without a reply.
      this.RemoveAllOrders( );
      OutputStream _output = handler.CreateReply( );
      return _output;
    }
    private OutputStream _Invoke__Get_TotalLineItemQuantity( InputStream _is,
    ResponseHandler handler ) {
      OutputStream _output=null;
      // The property is read before the reply is created, so an exception from the getter
      // propagates without a reply.
      int tmpresult = this.totalLineItemQuantity;
      _output = handler.CreateReply( );
      _output.Write_Long( tmpresult );
      return _output;
    }
    private OutputStream _Invoke_Remove( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      // Only Remove declares an exception in this class: a RemoveEx becomes an exception reply
      // that carries the marshalled exception instead of a normal reply.
      try {
        this.Remove( );
        _output = handler.CreateReply( );
      }
      catch ( RemoveEx _ex0 ) {
        _output = handler.CreateExceptionReply( );
        RemoveExHelper.Write( _output, _ex0 );
      }
      return _output;
    }
    private OutputStream _Invoke__Get_PrimaryKey( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      // The primary key travels as a CORBA Any and is written with the object helper.
      Org.Omg.CORBA.Any tmpresult = this.primaryKey;
      _output = handler.CreateReply( );
      J2ee.Java.Lang.ObjectHelper.Write( _output, tmpresult );
      return _output;
    }
    private OutputStream _Invoke__Get_EJBHome( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      J2ee.Javax.Ejb.EJBHome tmpresult = this.EJBHome;
      _output = handler.CreateReply( );
      EJBHomeHelper.Write( _output, tmpresult );
      return _output;
    }
    private OutputStream _Invoke_IsIdentical( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      // The other object is unmarshalled as an EJBObject reference, and the comparison result goes
      // back as a single boolean.
      J2ee.Javax.Ejb.EJBObject arg0 = EJBObjectHelper.Read( _is );
      bool tmpresult = this.IsIdentical( arg0 );
      _output = handler.CreateReply( );
      _output.Write_Boolean( tmpresult );
      return _output;
    }
    private OutputStream _Invoke__Get_Handle( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      J2ee.Javax.Ejb.Handle tmpresult = this.handle;
      _output = handler.CreateReply( );
      HandleHelper.Write( _output, tmpresult );
      return _output;
    }
    /// <summary>
    /// The abstract members below are what a subclass, such as the tie class, must implement. The
    /// dispatch methods above call them and never depend on how they work.
    /// </summary>
    public abstract void CreateOrder( Com.Elrevia.Examples.Ejb.Order.OrderValue arg0 );
    public abstract void CreateLineItem( Com.Elrevia.Examples.Ejb.Order.LineItemValue arg0 );
    public abstract void AttachLineItemToOrder( int arg0, int arg1 );
    public abstract Com.Elrevia.Examples.Ejb.Order.OrderValue FindOrderByLastName( string
    arg0 );
    public abstract J2ee.Java.Util.Collection FindOrdersWithoutLineItems( );
    public abstract J2ee.Java.Util.Collection FindAllOrders( );
    public abstract J2ee.Java.Util.Collection FindLineItemsOrderedBy( string arg0, string arg1 );
    public abstract J2ee.Java.Util.Collection FindLineItemsByAddress( string arg0 );
    public abstract J2ee.Java.Util.Collection FindAllLineItems( );
    public abstract J2ee.Java.Util.Hashtable FindOrderedProductNamesAndQuantitiesBy( string
    arg0, string arg1 );
    public abstract void RemoveAllOrders( );
    /// <summary>
    /// Read-only attribute, served through the _get_totalLineItemQuantity entry.
    /// </summary>
    public abstract int totalLineItemQuantity { get; }
    public abstract void Remove( );
    public abstract Org.Omg.CORBA.Any primaryKey { get; }
    public abstract J2ee.Javax.Ejb.EJBHome EJBHome { get; }
    public abstract bool IsIdentical( J2ee.Javax.Ejb.EJBObject arg0 );
    public abstract J2ee.Javax.Ejb.Handle handle { get; }
  }
} // namespace
