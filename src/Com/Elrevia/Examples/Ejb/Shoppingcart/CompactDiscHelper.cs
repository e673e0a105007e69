namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Helper class for : CompactDisc
   */ 
  public class CompactDiscHelper
  {
      /**
       * Insert CompactDisc into an any
       * @param a an any
       * @param t CompactDisc value
       */
      public static void Insert(Org.Omg.CORBA.Any a, CompactDisc t)
      {
              a.Insert_Value( t, Type() );
      }
 
      /**
       * Extract CompactDisc from an any
       * @param a an any
       * @return the extracted CompactDisc value
       */
      public static CompactDisc Extract(Org.Omg.CORBA.Any a)
      {
          // A type mismatch is reported as MARSHAL before any value is taken out, so a wrong any
          // never reaches the cast below.
          if ( !a.Type().Equal(Type()) )
               throw new Org.Omg.CORBA.MARSHAL();
          try {
              return ( CompactDisc )a.Extract_Value();
          } catch ( System.InvalidCastException ex )
          {
              // The cast failure is rethrown as MARSHAL so callers only see CORBA system
              // exceptions.
              throw new Org.Omg.CORBA.MARSHAL(ex.Message);
          }
      }
 
 
      /// <summary>
      /// Built once on first use of Type() and then shared; _working marks that a build is in
      /// progress.
      /// </summary>
      private static Org.Omg.CORBA.TypeCode _tc = null;
      private static bool _working = false;
      private static String _id = "RMI:com.elrevia.examples.ejb.shoppingcart.CompactDisc:6C3FABDFB0F7D3A8:55627137CBB32DD7";
 
      /**
       * Return the CompactDisc TypeCode
       * @return a TypeCode
       */
      public static Org.Omg.CORBA.TypeCode Type()
      {

          // Checked again inside the lock so that two threads racing here build the TypeCode only
          // once.
          if ( _tc == null )
          {
              lock ( typeof( Org.Omg.CORBA.TypeCode ) ) {
                  if ( _tc != null )
                       return _tc;
                  // Re-entry while this TypeCode is still being built gets a recursive placeholder
                  // for _id, which stops endless recursion between helpers that refer to each
                  // other.
                  if ( _working )
                       return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC( _id );
 
                  _working = true;

                  Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                  Org.Omg.CORBA.ValueMember[] _members0 = new Org.Omg.CORBA.ValueMember[0];
                Org.Omg.CORBA.TypeCode _tcOf_members0 = null;
                // The concrete base is Item, so the Item TypeCode is built first; CompactDisc adds
                // no members of its own.
                _tcOf_members0 = ItemHelper.Type();

                _tc = orb.Create_Value_TC( _id, "CompactDisc", 
                          Org.Omg.CORBA.VM_NONE.value, 
                          _tcOf_members0
                          , _members0
                        );

                  // Cleared only after _tc is set. An exception thrown above would leave it true,
                  // and later calls would get the recursive placeholder.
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
       * Read CompactDisc from a marshalled stream
       * @param istream the input stream
       * @return the readed CompactDisc value
       */
      public static CompactDisc Read(Org.Omg.CORBA.Portable.InputStream istream)
      {
          return ( CompactDisc )((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id);
      }
 
      /**
       * Write CompactDisc into a marshalled stream
       * @param ostream the output stream
       * @param value CompactDisc value
       */
      public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, CompactDisc value)
      {
          ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
      }
 
     /// <summary>
     /// A value factory must be registered with the ORB under Id() first; without one this throws
     /// BAD_INV_ORDER.
     /// </summary>
     public static CompactDisc Create( Org.Omg.CORBA.ORB orb, String arg0, float arg1 )
     {
       Org.Omg.CORBA.Portable.ValueFactory factory = ( ( Org.Omg.CORBA_2_3.ORB ) orb ).Lookup_Value_Factory( Id() );
       if ( factory == null ) 
         throw new Org.Omg.CORBA.BAD_INV_ORDER ();

       return ( ( Com.Elrevia.Examples.Ejb.Shoppingcart.CompactDiscValueFactory ) 
           factory ).Create( arg0, arg1 );
     }

  }
}
