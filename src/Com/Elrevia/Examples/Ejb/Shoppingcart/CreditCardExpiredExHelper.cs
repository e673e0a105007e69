namespace Com.Elrevia.Examples.Ejb.Shoppingcart {
  using System;

  /**
   * Helper class for: CreditCardExpiredEx
   */ 
  public class CreditCardExpiredExHelper
  {
      /**
       * Insert CreditCardExpiredEx into an any
       * @param a an any
       * @param t CreditCardExpiredEx value
       */
      public static void Insert(Org.Omg.CORBA.Any a, CreditCardExpiredEx t)
      {
          // The TypeCode is set before writing so the any's type and content agree.
          a.Type(Type());
          Org.Omg.CORBA.Portable.OutputStream _out = a.Create_Output_Stream();
          Write(_out, t);
          a.Read_Value(_out.Create_Input_Stream(), Type());
      }
 
      /**
       * Extract CreditCardExpiredEx from an any
       * @param a an any
       * @return the extracted CreditCardExpiredEx value
       */
      public static CreditCardExpiredEx Extract(Org.Omg.CORBA.Any a)
      {
          // Only an any carrying exactly this exception TypeCode is accepted.
          if ( !a.Type().Equal(Type()) )
               throw new Org.Omg.CORBA.MARSHAL();
          return Read(a.Create_Input_Stream());
      }
 
      private static Org.Omg.CORBA.TypeCode _tc = null;
      private static bool _working = false;
      /// <summary>
      /// IDL-style id; Write sends it as a string ahead of the body, and Read checks it.
      /// </summary>
      private static String _id = "IDL:com/elrevia/examples/ejb/shoppingcart/CreditCardExpiredEx:1.0";
 
      /**
       * Return the CreditCardExpiredEx TypeCode
       * @return a TypeCode
       */
      public static Org.Omg.CORBA.TypeCode Type()
      {
          // Double-checked lazy build under the shared lock.
          if ( _tc == null ) {
              lock ( typeof( Org.Omg.CORBA.TypeCode ) ) {
                  if ( _tc != null )
                       return _tc;
                  // Recursion guard: nested calls get a recursive TypeCode for _id.
                  if ( _working )
                       return Org.Omg.CORBA.ORB.Init().Create_Recursive_TC( _id );
                  _working = true;

                  Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                  Org.Omg.CORBA.StructMember[] _members = new Org.Omg.CORBA.StructMember[1];
                  _members[0] = new Org.Omg.CORBA.StructMember();
                _members[0].name = "value";
                // The one member "value" holds the wrapped value type; building it can call back
                // into other helpers under the same lock.
                _members[0].type = Com.Elrevia.Examples.Ejb.Shoppingcart.CreditCardExpiredExceptionHelper.Type();


                  _tc = orb.Create_Exception_TC(_id, "CreditCardExpiredEx", _members);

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
       * Read CreditCardExpiredEx from a marshalled stream
       * @param istream the input stream
       * @return the readed CreditCardExpiredEx value
       */
      public static CreditCardExpiredEx Read(Org.Omg.CORBA.Portable.InputStream istream)
      {
      CreditCardExpiredEx new_one = new CreditCardExpiredEx();

    // The leading repository id must match exactly, or the stream is rejected with MARSHAL before
    // the body is read.
    if ( !istream.Read_String().Equals(Id()) ) throw new Org.Omg.CORBA.MARSHAL();
      new_one.value = Com.Elrevia.Examples.Ejb.Shoppingcart.CreditCardExpiredExceptionHelper.Read(istream);



          return new_one;
      }
 
      /**
       * Write CreditCardExpiredEx into a marshalled stream
       * @param ostream the output stream
       * @param value CreditCardExpiredEx value
       */
      public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, CreditCardExpiredEx value )
      {
          // Id first, then the body, which is the order Read expects.
          ostream.Write_String( Id() );
      // A null value.value is passed on as is.
      Com.Elrevia.Examples.Ejb.Shoppingcart.CreditCardExpiredExceptionHelper.Write(ostream, value.value);
      }

  }
}
