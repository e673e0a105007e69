/*
 * Builds Address values for the ORB: Read_Value makes an empty AddressImpl and lets the stream
 * fill it, and the Create overloads build one either empty or from five fields.
 */
using System;
using J2ee.Javax.Ejb;
using J2ee.Javax.Ejb.CORBA;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

public class AddressDefaultFactory : AddressValueFactory, ValueFactory {
        public System.Object Read_Value(global::Org.Omg.CORBA_2_3.Portable.InputStream _is)
        {
            Address value = Create();
            return _is.Read_Value(value);
        }

   public Address Create() {
      return new AddressImpl();
   }

   public Address Create(String street1, String street2, String city, String state, int zip) {
      return new AddressImpl(street1, street2, city, state, zip);
   }
}
