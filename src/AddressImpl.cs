/*
 * Holds one postal address whose five properties each read and write a matching J_ field; the
 * constructors either set nothing or set all five through those properties.
 */
using System;

public class AddressImpl : Address {
   /// <summary>
   /// Sets nothing, so an unmarshalling stream can fill the fields afterwards.
   /// </summary>
   public AddressImpl() {  }
   
   public AddressImpl(String street1, String street2, String city, String state, int zip) {
      this.street1 = street1;
      this.street2 = street2;
      this.city    = city;
      this.state   = state;
      this.zip     = zip;
   }

  override public string street1
  {
    get {return J_street1;}
    set {J_street1 = value;}
  }

  override public string street2
  {
    get {return J_street2;}
    set {J_street2 = value;}
  }

  override public string city
  {
    get {return J_city;}
    set {J_city = value;}
  }

  override public string state
  {
    get {return J_state;}
    set {J_state = value;}
  }

  override public int zip
  {
    get {return J_zip;}
    set {J_zip = value;}
  }

}
