/*
 * Converts CreditCardExpiredException values to and from CORBA Anys and marshalled streams, and
 * builds their TypeCode. Type() creates that TypeCode once and caches it in _tc: a value TypeCode
 * with no members of its own, whose base is PurchaseProblemException's TypeCode. Read and Write
 * pass the value to a CORBA 2.3 stream under the repository id _id. Create obtains new instances
 * from the value factory that the ORB has registered under that same id.
 */
namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Helper class for : CreditCardExpiredException
   */ 
  public class CreditCardExpiredExceptionHelper
  {
      /**
       * Insert CreditCardExpiredException into an any
       * @param a an any
       * @param t CreditCardExpiredException value
       */
      public static void Insert(Org.Omg.CORBA.Any a, CreditCardExpiredException t)
      {
              // The value is stored with this type's TypeCode so that a later Extract passes its
              // TypeCode check.
              a.Insert_Value( t, Type() );
      }
 
      /**
       * Extract CreditCardExpiredException from an any
       * @param a an any
       * @return the extracted CreditCardExpiredException value
       */
      public static CreditCardExpiredException Extract(Org.Omg.CORBA.Any a)
      {
          // A TypeCode mismatch is reported as MARSHAL before any cast is tried. A matching
          // TypeCode whose value has another .NET type also ends as MARSHAL, carrying the cast's
          // message.
          if ( !a.Type().Equal(Type()) )
               throw new Org.Omg.CORBA.MARSHAL();
          try {
              return ( CreditCardExpiredException )a.Extract_Value();
          } catch ( System.InvalidCastException ex )
          {
              throw new Org.Omg.CORBA.MARSHAL(ex.Message);
          }
      }
 
 
      /// <summary>
      /// The cached TypeCode, which stays null until the first Type() call finishes building it.
      /// </summary>
      private static Org.Omg.CORBA.TypeCode _tc = null;
      /// <summary>
      /// Set while Type() is building the TypeCode, so a nested Type() call for this type during
      /// construction gets a recursive TypeCode by id instead of recursing without end.
      /// </summary>
      private static bool _working = false;
      private static String _id = "RMI:com.elrevia.examples.ejb.shoppingcart.CreditCardExpiredException:2E921E9DEB124A7F:14118B2766E5A2DC";
 
      /**
       * Return the CreditCardExpiredException TypeCode
       * @return a TypeCode
       */
      public static Org.Omg.CORBA.TypeCode Type()
      {

          if ( _tc == null )
          {
              // The lock is on the TypeCode type object that the other helpers also lock, so
              // TypeCodes are built one at a time. Monitor locks are reentrant, so nested Type()
              // calls on the same thread still proceed.
              lock ( typeof( Org.Omg.CORBA.TypeCode ) ) {
                  if ( _tc != null )
                       return _tc;
                  if ( _working )
                       return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC( _id );
 
                  _working = true;

                  Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                  Org.Omg.CORBA.ValueMember[] _members0 = new Org.Omg.CORBA.ValueMember[0];
                Org.Omg.CORBA.TypeCode _tcOf_members0 = null;
                // Building the base TypeCode first may enter PurchaseProblemExceptionHelper.Type()
                // while this lock is still held.
                _tcOf_members0 = PurchaseProblemExceptionHelper.Type();

                _tc = orb.Create_Value_TC( _id, "CreditCardExpiredException", 
                          Org.Omg.CORBA.VM_NONE.value, 
                          _tcOf_members0
                          , _members0
                        );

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
       * Read CreditCardExpiredException from a marshalled stream
       * @param istream the input stream
       * @return the readed CreditCardExpiredException value
       */
      public static CreditCardExpiredException Read(Org.Omg.CORBA.Portable.InputStream istream)
      {
          // Read_Value with a repository id needs the CORBA 2.3 stream; a stream of another type
          // makes the cast throw InvalidCastException.
          return ( CreditCardExpiredException )((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id);
      }
 
      /**
       * Write CreditCardExpiredException into a marshalled stream
       * @param ostream the output stream
       * @param value CreditCardExpiredException value
       */
      public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, CreditCardExpiredException value)
      {
          ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
      }
 
     public static CreditCardExpiredException Create( Org.Omg.CORBA.ORB orb )
     {
       // The ORB must be a CORBA 2.3 ORB for the cast to succeed. A null result means no factory
       // is registered for this id, which is reported as BAD_INV_ORDER.
       Org.Omg.CORBA.Portable.ValueFactory factory = ( ( Org.Omg.CORBA_2_3.ORB ) orb ).Lookup_Value_Factory( Id() );
       if ( factory == null ) 
         throw new Org.Omg.CORBA.BAD_INV_ORDER ();

       return ( ( Com.Elrevia.Examples.Ejb.Shoppingcart.CreditCardExpiredExceptionValueFactory ) 
           factory ).Create( );
     }
     /// <summary>
     /// Performs the same lookup as the parameterless overload and passes arg0 to the factory's
     /// one-string Create.
     /// </summary>
     public static CreditCardExpiredException Create( Org.Omg.CORBA.ORB orb, String arg0 )
     {
       Org.Omg.CORBA.Portable.ValueFactory factory = ( ( Org.Omg.CORBA_2_3.ORB ) orb ).Lookup_Value_Factory( Id() );
       if ( factory == null ) 
         throw new Org.Omg.CORBA.BAD_INV_ORDER ();

       return ( ( Com.Elrevia.Examples.Ejb.Shoppingcart.CreditCardExpiredExceptionValueFactory ) 
           factory ).Create( arg0 );
     }

  }
}
