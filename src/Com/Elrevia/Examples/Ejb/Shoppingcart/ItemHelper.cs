namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Helper class for : Item
   */ 
  public class ItemHelper
  {
      /**
       * Insert Item into an any
       * @param a an any
       * @param t Item value
       */
      public static void Insert(Org.Omg.CORBA.Any a, Item t)
      {
              // Stored as a value type together with the Item TypeCode.
              a.Insert_Value( t, Type() );
      }
 
      /**
       * Extract Item from an any
       * @param a an any
       * @return the extracted Item value
       */
      public static Item Extract(Org.Omg.CORBA.Any a)
      {
          // A TypeCode mismatch gives MARSHAL.
          if ( !a.Type().Equal(Type()) )
               throw new Org.Omg.CORBA.MARSHAL();
          try {
              return ( Item )a.Extract_Value();
          } catch ( System.InvalidCastException ex )
          {
              // A wrong runtime type is also reported as MARSHAL.
              throw new Org.Omg.CORBA.MARSHAL(ex.Message);
          }
      }
 
 
      private static Org.Omg.CORBA.TypeCode _tc = null;
      private static bool _working = false;
      private static String _id = "RMI:com.elrevia.examples.ejb.shoppingcart.Item:CBE51BC8064C8437:F8399B535B08A839";
 
      /**
       * Return the Item TypeCode
       * @return a TypeCode
       */
      public static Org.Omg.CORBA.TypeCode Type()
      {

          // Lazy, double-checked build shared with the other helpers through one lock.
          if ( _tc == null )
          {
              lock ( typeof( Org.Omg.CORBA.TypeCode ) ) {
                  if ( _tc != null )
                       return _tc;
                  // Re-entry during the build gets a recursive TypeCode rather than looping.
                  if ( _working )
                       return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC( _id );
 
                  _working = true;

                  Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                  // Two private state members, price as a float and title as a boxed wide string;
                  // names and order are part of the wire type.
                  Org.Omg.CORBA.ValueMember[] _members0 = new Org.Omg.CORBA.ValueMember[2];
                _members0[0] = new Org.Omg.CORBA.ValueMember();
              _members0[0].name = "J_price";
              // J_price is a primitive float.
              _members0[0].type = orb.Get_Primitive_TC(Org.Omg.CORBA.TCKind.tk_float);
              _members0[0].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
                Org.Omg.CORBA.TypeCode _tcOf_members0_1 = null;
                // The title is a boxed wstring value, so it can be null on the wire.
                _tcOf_members0_1 = Org.Omg.CORBA.WStringValueHelper.Type();
                _members0[1] = new Org.Omg.CORBA.ValueMember();
              _members0[1].name = "J_title";
              _members0[1].type = _tcOf_members0_1;
              _members0[1].access = Org.Omg.CORBA.PRIVATE_MEMBER.value;
                Org.Omg.CORBA.TypeCode _tcOf_members0 = null;
                // A tk_null base means Item has no concrete base value type.
                _tcOf_members0 = orb.Get_Primitive_TC( Org.Omg.CORBA.TCKind.tk_null );

                _tc = orb.Create_Value_TC( _id, "Item", 
                          Org.Omg.CORBA.VM_NONE.value, 
                          _tcOf_members0
                          , _members0
                        );

                  // Left true if the build throws, which leaves later calls on the recursive
                  // placeholder.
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
       * Read Item from a marshalled stream
       * @param istream the input stream
       * @return the readed Item value
       */
      public static Item Read(Org.Omg.CORBA.Portable.InputStream istream)
      {
          return ( Item )((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id);
      }
 
      /**
       * Write Item into a marshalled stream
       * @param ostream the output stream
       * @param value Item value
       */
      public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Item value)
      {
          ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id);
      }
 
     /// <summary>
     /// Arguments go straight to the registered ItemValueFactory; with none registered this throws
     /// BAD_INV_ORDER.
     /// </summary>
     public static Item Create( Org.Omg.CORBA.ORB orb, String arg0, float arg1 )
     {
       Org.Omg.CORBA.Portable.ValueFactory factory = ( ( Org.Omg.CORBA_2_3.ORB ) orb ).Lookup_Value_Factory( Id() );
       if ( factory == null ) 
         throw new Org.Omg.CORBA.BAD_INV_ORDER ();

       return ( ( Com.Elrevia.Examples.Ejb.Shoppingcart.ItemValueFactory ) 
           factory ).Create( arg0, arg1 );
     }

  }
}
