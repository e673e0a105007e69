namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Helper class for: ItemNotFoundEx
   */ 
  public class ItemNotFoundExHelper
  {
      /**
       * Insert ItemNotFoundEx into an any
       * @param a an any
       * @param t ItemNotFoundEx value
       */
      public static void Insert(Org.Omg.CORBA.Any a, ItemNotFoundEx t)
      {
          // The TypeCode is set before the body is written.
          a.Type(Type());
          Org.Omg.CORBA.Portable.OutputStream _out = a.Create_Output_Stream();
          Write(_out, t);
          a.Read_Value(_out.Create_Input_Stream(), Type());
      }
 
      /**
       * Extract ItemNotFoundEx from an any
       * @param a an any
       * @return the extracted ItemNotFoundEx value
       */
      public static ItemNotFoundEx Extract(Org.Omg.CORBA.Any a)
      {
          // Only an exact TypeCode match is read.
          if ( !a.Type().Equal(Type()) )
               throw new Org.Omg.CORBA.MARSHAL();
          return Read(a.Create_Input_Stream());
      }
 
      private static Org.Omg.CORBA.TypeCode _tc = null;
      private static bool _working = false;
      /// <summary>
      /// Sent as a leading string by Write and checked by Read.
      /// </summary>
      private static String _id = "IDL:com/elrevia/examples/ejb/shoppingcart/ItemNotFoundEx:1.0";
 
      /**
       * Return the ItemNotFoundEx TypeCode
       * @return a TypeCode
       */
      public static Org.Omg.CORBA.TypeCode Type()
      {
          // Double-checked lazy build.
          if ( _tc == null ) {
              lock ( typeof( Org.Omg.CORBA.TypeCode ) ) {
                  if ( _tc != null )
                       return _tc;
                  // Recursion guard for nested Type() calls.
                  if ( _working )
                       return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC( _id );
                  _working = true;

                  Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                  Org.Omg.CORBA.StructMember[] _members = new Org.Omg.CORBA.StructMember[1];
                  _members[0] = new Org.Omg.CORBA.StructMember();
                _members[0].name = "value";
                // The single "value" member wraps the value type.
                _members[0].type = Com.Elrevia.Examples.Ejb.Shoppingcart.ItemNotFoundExceptionHelper.Type();


                  _tc = orb.Create_Exception_TC(_id, "ItemNotFoundEx", _members);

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
       * Read ItemNotFoundEx from a marshalled stream
       * @param istream the input stream
       * @return the readed ItemNotFoundEx value
       */
      public static ItemNotFoundEx Read(Org.Omg.CORBA.Portable.InputStream istream)
      {
      ItemNotFoundEx new_one = new ItemNotFoundEx();

    // An id mismatch is rejected with MARSHAL before the body is read.
    if ( !istream.Read_String().Equals(Id()) ) throw new Org.Omg.CORBA.MARSHAL();
      new_one.value = Com.Elrevia.Examples.Ejb.Shoppingcart.ItemNotFoundExceptionHelper.Read(istream);



          return new_one;
      }
 
      /**
       * Write ItemNotFoundEx into a marshalled stream
       * @param ostream the output stream
       * @param value ItemNotFoundEx value
       */
      public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, ItemNotFoundEx value )
      {
          // The id goes first, which is the order Read expects.
          ostream.Write_String( Id() );
      Com.Elrevia.Examples.Ejb.Shoppingcart.ItemNotFoundExceptionHelper.Write(ostream, value.value);
      }

  }
}
