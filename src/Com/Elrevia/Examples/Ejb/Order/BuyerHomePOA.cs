/*
 * Server-side skeleton for the BuyerHome interface. An ORB hands a request to _Invoke, which
 * matches the operation name and calls one private _Invoke_ method. That method reads any
 * arguments from the input stream, calls the matching abstract member that a subclass implements,
 * and writes the result into a reply created from the handler. Only the declared CreateEx and
 * RemoveEx become exception replies; any other exception propagates out of _Invoke. The static
 * repository ID list is built once and shared by every instance.
 */
namespace Com.Elrevia.Examples.Ejb.Order {
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.CORBA.Portable;
  using Org.Omg.PortableServer;
  using J2ee.Javax.Ejb;

  [Serializable]
  public abstract class BuyerHomePOA
    : Org.Omg.PortableServer.Servant,
    BuyerHomeOperations,
    EJBHomeOperations,
    InvokeHandler {
    /// <summary>
    /// Repository IDs reported for every servant of this type; the static constructor fills the
    /// array before any member can run.
    /// </summary>
    static string[ ] _ids_list;
    static BuyerHomePOA( ) {
      string[ ] a = new string[2];
      a[0] = ( "RMI:com.elrevia.examples.ejb.order.BuyerHome:0000000000000000" );
      a[1] = ( "RMI:javax.ejb.EJBHome:0000000000000000" );
      _ids_list = a;
    }
    public virtual BuyerHome _This( ) {
      return BuyerHomeHelper.Narrow( _This_Object( ) );
    }
    public virtual BuyerHome _This( ORB orb ) {
      return BuyerHomeHelper.Narrow( _This_Object( orb ) );
    }
    /// <summary>
    /// Ignores poa and objectId and returns the shared static array, not a copy, so a caller that
    /// modifies it changes it for all instances.
    /// </summary>
    public override string[ ] _All_Interfaces( POA poa, byte[ ] objectId ) {
      return _ids_list;
    }
    public OutputStream _Invoke( string opName, InputStream _is, ResponseHandler handler ) {
      // Names are compared exactly and case-sensitively. The two Remove overloads arrive under
      // different wire names, and that is how the right overload is chosen. An unknown name throws
      // BAD_OPERATION.
      if ( opName.Equals( "create" ) )
        return _Invoke_Create( _is, handler );
      else if ( opName.Equals( "remove__java_lang_Object" ) )
        return _Invoke_Remove__Java_Lang_Object( _is, handler );
      else if ( opName.Equals( "_get_EJBMetaData" ) )
        return _Invoke__Get_EJBMetaData( _is, handler );
      else if ( opName.Equals( "remove__javax_ejb_Handle" ) )
        return _Invoke_Remove__Javax_Ejb_Handle( _is, handler );
      else if ( opName.Equals( "_get_homeHandle" ) )
        return _Invoke__Get_HomeHandle( _is, handler );
      else
        throw new Org.Omg.CORBA.BAD_OPERATION( opName );
    }
    private OutputStream _Invoke_Create( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      // Create takes no arguments, so _is is never read. The reply is created only after Create
      // returns, so a CreateEx never leaves a started normal reply behind.
      try {
        Buyer tmpresult = this.Create( );
        _output = handler.CreateReply( );
        BuyerHelper.Write( _output, tmpresult );
      }
      catch ( CreateEx _ex0 ) {
        _output = handler.CreateExceptionReply( );
        CreateExHelper.Write( _output, _ex0 );
      }
      return _output;
    }
    private OutputStream _Invoke_Remove__Java_Lang_Object( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      // The argument is read outside the try, so a failure while unmarshalling it is not reported
      // as RemoveEx.
      Org.Omg.CORBA.Any arg0 = J2ee.Java.Lang.ObjectHelper.Read( _is );
      try {
        this.Remove( arg0 );
        _output = handler.CreateReply( );
      }
      catch ( RemoveEx _ex0 ) {
        _output = handler.CreateExceptionReply( );
        RemoveExHelper.Write( _output, _ex0 );
      }
      return _output;
    }
    private OutputStream _Invoke__Get_EJBMetaData( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      J2ee.Javax.Ejb.EJBMetaData tmpresult = this.EJBMetaData;
      _output = handler.CreateReply( );
      EJBMetaDataHelper.Write( _output, tmpresult );
      return _output;
    }
    private OutputStream _Invoke_Remove__Javax_Ejb_Handle( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      J2ee.Javax.Ejb.Handle arg0 = HandleHelper.Read( _is );
      try {
        this.Remove( arg0 );
        _output = handler.CreateReply( );
      }
      catch ( RemoveEx _ex0 ) {
        _output = handler.CreateExceptionReply( );
        RemoveExHelper.Write( _output, _ex0 );
      }
      return _output;
    }
    private OutputStream _Invoke__Get_HomeHandle( InputStream _is, ResponseHandler handler ) {
      OutputStream _output=null;
      J2ee.Javax.Ejb.HomeHandle tmpresult = this.homeHandle;
      _output = handler.CreateReply( );
      HomeHandleHelper.Write( _output, tmpresult );
      return _output;
    }
    public abstract Buyer Create( );
    public abstract void Remove( Org.Omg.CORBA.Any arg0 );
    public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData { get; }
    public abstract void Remove( J2ee.Javax.Ejb.Handle arg0 );
    public abstract J2ee.Javax.Ejb.HomeHandle homeHandle { get; }
  }
} // namespace
