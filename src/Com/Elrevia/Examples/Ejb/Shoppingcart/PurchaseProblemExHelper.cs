namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Helper class for: PurchaseProblemEx
   */ 
  public class PurchaseProblemExHelper
  {
      /**
       * Insert PurchaseProblemEx into an any
       * @param a an any
       * @param t PurchaseProblemEx value
       */
      public static void Insert(Org.Omg.CORBA.Any a, PurchaseProblemEx t)
      {
          // The TypeCode is set before the body is written.
          a.Type(Type());
          Org.Omg.CORBA.Portable.OutputStream _out = a.Create_Output_Stream();
          Write(_out, t);
          a.Read_Value(_out.Create_Input_Stream(), Type());
      }
 
      /**
       * Extract PurchaseProblemEx from an any
       * @param a an any
       * @return the extracted PurchaseProblemEx value
       */
      public static PurchaseProblemEx Extract(Org.Omg.CORBA.Any a)
      {
          // Only an exact TypeCode match is accepted.
          if ( !a.Type().Equal(Type()) )
               throw new Org.Omg.CORBA.MARSHAL();
          return Read(a.Create_Input_Stream());
      }
 
      private static Org.Omg.CORBA.TypeCode _tc = null;
      private static bool _working = false;
      /// <summary>
      /// Written as the leading string and checked on read.
      /// </summary>
      private static String _id = "IDL:com/elrevia/examples/ejb/shoppingcart/PurchaseProblemEx:1.0";
 
      /**
       * Return the PurchaseProblemEx TypeCode
       * @return a TypeCode
       */
      public static Org.Omg.CORBA.TypeCode Type()
      {
          // Double-checked lazy build.
          if ( _tc == null ) {
              lock ( typeof( Org.Omg.CORBA.TypeCode ) ) {
                  if ( _tc != null )
                       return _tc;
                  // Recursion guard.
                  if ( _working )
                       return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC( _id );
                  _working = true;

                  Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                  Org.Omg.CORBA.StructMember[] _members = new Org.Omg.CORBA.StructMember[1];
                  _members[0] = new Org.Omg.CORBA.StructMember();
                _members[0].name = "value";
                // The single "value" member is the wrapped value type.
                _members[0].type = Com.Elrevia.Examples.Ejb.Shoppingcart.PurchaseProblemExceptionHelper.Type();


                  _tc = orb.Create_Exception_TC(_id, "PurchaseProblemEx", _members);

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
       * Read PurchaseProblemEx from a marshalled stream
       * @param istream the input stream
       * @return the readed PurchaseProblemEx value
       */
      public static PurchaseProblemEx Read(Org.Omg.CORBA.Portable.InputStream istream)
      {
      PurchaseProblemEx new_one = new PurchaseProblemEx();

    // An id mismatch gives MARSHAL.
    if ( !istream.Read_String().Equals(Id()) ) throw new Org.Omg.CORBA.MARSHAL();
      new_one.value = Com.Elrevia.Examples.Ejb.Shoppingcart.PurchaseProblemExceptionHelper.Read(istream);



          return new_one;
      }
 
      /**
       * Write PurchaseProblemEx into a marshalled stream
       * @param ostream the output stream
       * @param value PurchaseProblemEx value
       */
      public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, PurchaseProblemEx value )
      {
          // Id first, then the body.
          ostream.Write_String( Id() );
      Com.Elrevia.Examples.Ejb.Shoppingcart.PurchaseProblemExceptionHelper.Write(ostream, value.value);
      }

  }
}
