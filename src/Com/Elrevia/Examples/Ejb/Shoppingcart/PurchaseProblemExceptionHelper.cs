namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Helper class for : PurchaseProblemException
   */ 
  public class PurchaseProblemExceptionHelper
  {
      /**
       * Insert PurchaseProblemException into an any
       * @param a an any
       * @param t PurchaseProblemException value
       */
      public static void Insert(Org.Omg.CORBA.Any a, PurchaseProblemException t)
      {
              // Stored as a value type.
              a.Insert_Value( t, Type() );
      }
 
      /**
       * Extract PurchaseProblemException from an any
       * @param a an any
       * @return the extracted PurchaseProblemException value
       */
      public static PurchaseProblemException Extract(Org.Omg.CORBA.Any a)
      {
          // A TypeCode mismatch gives MARSHAL.
          if ( !a.Type().Equal(Type()) )
               throw new Org.Omg.CORBA.MARSHAL();
          try {
              return ( PurchaseProblemException )a.Extract_Value();
          } catch ( System.InvalidCastException ex )
          {
              // Cast failures are mapped to MARSHAL.
              throw new Org.Omg.CORBA.MARSHAL(ex.Message);
          }
      }
 
 
      private static Org.Omg.CORBA.TypeCode _tc = null;
      private static bool _working = false;
      /// <summary>
      /// Must match PurchaseProblemException._ids_list.
      /// </summary>
      private static String _id = "RMI:com.elrevia.examples.ejb.shoppingcart.PurchaseProblemException:048A3675A6FD5463:C8561CC9415D0917";
 
      /**
       * Return the PurchaseProblemException TypeCode
       * @return a TypeCode
       */
      public static Org.Omg.CORBA.TypeCode Type()
      {

          // Lazy build under the shared lock.
          if ( _tc == null )
          {
              lock ( typeof( Org.Omg.CORBA.TypeCode ) ) {
                  if ( _tc != null )
                       return _tc;
                  // Re-entry gets a recursive TypeCode.
                  if ( _working )
                       return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC( _id );
 
                  _working = true;

                  Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                  Org.Omg.CORBA.ValueMember[] _members0 = new Org.Omg.CORBA.ValueMember[0];
                Org.Omg.CORBA.TypeCode _tcOf_members0 = null;
                // Base is the Java exception TypeCode, with no own members.
                _tcOf_members0 = J2ee.Java.Lang.ExceptionHelper.Type();

                _tc = orb.Create_Value_TC( _id, "PurchaseProblemException", 
                          Org.Omg.CORBA.VM_NONE.value, 
                          _tcOf_members0
                          , _members0
                        );

                  // Not reset if building throws.
                  _working = false;
              }
              
          }
          return _tc;
      }
 
      /**
       * Returns the Repository ID
       * @return the Repository id
       */
      public static String Id()
      {
          return _id;
      }
 
 
      /**
       * Read PurchaseProblemException from a marshalled stream
       * @param istream the input stream
       * @return the readed PurchaseProblemException value
       */
      public static PurchaseProblemException Read(Org.Omg.CORBA.Portable.InputStream istream)
      {
          return ( PurchaseProblemException )((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id);
      }
 
      /**
       * Write PurchaseProblemException into a marshalled stream
       * @param ostream the output stream
       * @param value PurchaseProblemException value
       */
      public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, PurchaseProblemException value)
      {
          ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
      }
 
     /// <summary>
     /// Throws BAD_INV_ORDER when no factory is registered.
     /// </summary>
     public static PurchaseProblemException Create( Org.Omg.CORBA.ORB orb )
     {
       Org.Omg.CORBA.Portable.ValueFactory factory = ( ( Org.Omg.CORBA_2_3.ORB ) orb ).Lookup_Value_Factory( Id() );
       if ( factory == null ) 
         throw new Org.Omg.CORBA.BAD_INV_ORDER ();

       return ( ( Com.Elrevia.Examples.Ejb.Shoppingcart.PurchaseProblemExceptionValueFactory ) 
           factory ).Create( );
     }
     /// <summary>
     /// Same lookup, passing the string to the factory.
     /// </summary>
     public static PurchaseProblemException Create( Org.Omg.CORBA.ORB orb, String arg0 )
     {
       Org.Omg.CORBA.Portable.ValueFactory factory = ( ( Org.Omg.CORBA_2_3.ORB ) orb ).Lookup_Value_Factory( Id() );
       if ( factory == null ) 
         throw new Org.Omg.CORBA.BAD_INV_ORDER ();

       return ( ( Com.Elrevia.Examples.Ejb.Shoppingcart.PurchaseProblemExceptionValueFactory ) 
           factory ).Create( arg0 );
     }

  }
}
