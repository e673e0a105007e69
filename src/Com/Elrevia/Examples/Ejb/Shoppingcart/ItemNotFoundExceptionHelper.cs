namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Helper class for : ItemNotFoundException
   */ 
  public class ItemNotFoundExceptionHelper
  {
      /**
       * Insert ItemNotFoundException into an any
       * @param a an any
       * @param t ItemNotFoundException value
       */
      public static void Insert(Org.Omg.CORBA.Any a, ItemNotFoundException t)
      {
              a.Insert_Value( t, Type() );
      }
 
      /**
       * Extract ItemNotFoundException from an any
       * @param a an any
       * @return the extracted ItemNotFoundException value
       */
      public static ItemNotFoundException Extract(Org.Omg.CORBA.Any a)
      {
          // Any other TypeCode is refused with MARSHAL.
          if ( !a.Type().Equal(Type()) )
               throw new Org.Omg.CORBA.MARSHAL();
          try {
              return ( ItemNotFoundException )a.Extract_Value();
          } catch ( System.InvalidCastException ex )
          {
              // A cast failure becomes MARSHAL.
              throw new Org.Omg.CORBA.MARSHAL(ex.Message);
          }
      }
 
 
      private static Org.Omg.CORBA.TypeCode _tc = null;
      private static bool _working = false;
      /// <summary>
      /// Must match ItemNotFoundException._ids_list.
      /// </summary>
      private static String _id = "RMI:com.elrevia.examples.ejb.shoppingcart.ItemNotFoundException:048A3675A6FD5463:DAD8230B0A6F8AA9";
 
      /**
       * Return the ItemNotFoundException TypeCode
       * @return a TypeCode
       */
      public static Org.Omg.CORBA.TypeCode Type()
      {

          // Lazy build under the shared TypeCode lock.
          if ( _tc == null )
          {
              lock ( typeof( Org.Omg.CORBA.TypeCode ) ) {
                  if ( _tc != null )
                       return _tc;
                  // Nested calls during the build get a recursive TypeCode.
                  if ( _working )
                       return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC( _id );
 
                  _working = true;

                  Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                  Org.Omg.CORBA.ValueMember[] _members0 = new Org.Omg.CORBA.ValueMember[0];
                Org.Omg.CORBA.TypeCode _tcOf_members0 = null;
                // Base is the Java exception TypeCode, and no own members are added.
                _tcOf_members0 = J2ee.Java.Lang.ExceptionHelper.Type();

                _tc = orb.Create_Value_TC( _id, "ItemNotFoundException", 
                          Org.Omg.CORBA.VM_NONE.value, 
                          _tcOf_members0
                          , _members0
                        );

                  // Not reset on an exception thrown above.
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
       * Read ItemNotFoundException from a marshalled stream
       * @param istream the input stream
       * @return the readed ItemNotFoundException value
       */
      public static ItemNotFoundException Read(Org.Omg.CORBA.Portable.InputStream istream)
      {
          return ( ItemNotFoundException )((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id);
      }
 
      /**
       * Write ItemNotFoundException into a marshalled stream
       * @param ostream the output stream
       * @param value ItemNotFoundException value
       */
      public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, ItemNotFoundException value)
      {
          ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
      }
 
     /// <summary>
     /// Needs a factory registered under Id(); otherwise BAD_INV_ORDER.
     /// </summary>
     public static ItemNotFoundException Create( Org.Omg.CORBA.ORB orb )
     {
       Org.Omg.CORBA.Portable.ValueFactory factory = ( ( Org.Omg.CORBA_2_3.ORB ) orb ).Lookup_Value_Factory( Id() );
       if ( factory == null ) 
         throw new Org.Omg.CORBA.BAD_INV_ORDER ();

       return ( ( Com.Elrevia.Examples.Ejb.Shoppingcart.ItemNotFoundExceptionValueFactory ) 
           factory ).Create( );
     }
     /// <summary>
     /// Same as above, passing the string to the factory.
     /// </summary>
     public static ItemNotFoundException Create( Org.Omg.CORBA.ORB orb, String arg0 )
     {
       Org.Omg.CORBA.Portable.ValueFactory factory = ( ( Org.Omg.CORBA_2_3.ORB ) orb ).Lookup_Value_Factory( Id() );
       if ( factory == null ) 
         throw new Org.Omg.CORBA.BAD_INV_ORDER ();

       return ( ( Com.Elrevia.Examples.Ejb.Shoppingcart.ItemNotFoundExceptionValueFactory ) 
           factory ).Create( arg0 );
     }

  }
}
