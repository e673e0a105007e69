/*
 * Converts DataHome references between Any containers, CDR streams and plain CORBA object
 * references. Type lazily builds an interface TypeCode from Id, and both Insert and Extract rely
 * on it. Read yields a _DataHomeStub proxy, and Write sends the reference as a generic CORBA
 * object. Narrow and Unchecked_Narrow build a stub around foreign references by reusing their
 * delegate.
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata{


/// <summary>Helper class : DataHomeHelper.</summary>
/// <summary>Helper class for : DataHome</summary>
public class DataHomeHelper {


  //--------------------------------------------------------------------------
  // Inserts 'DataHomeHelper' into an any
  //--------------------------------------------------------------------------
  public static void Insert(Org.Omg.CORBA.Any a, DataHome t) { a.Insert_Object(( Org.Omg.CORBA.Object )t, Type()); } //Insert

  //--------------------------------------------------------------------------
  // Extracts DataHomeHelper from an any
  //--------------------------------------------------------------------------
  public static DataHome Extract(Org.Omg.CORBA.Any a)
  {
    // An Any carrying any other TypeCode is rejected as MARSHAL. A BAD_PARAM raised while
    // narrowing is converted to MARSHAL as well.
    if (!a.Type().Equal(Type())) throw new Org.Omg.CORBA.MARSHAL();
    try {
      return Narrow(a.Extract_Object());
    } catch (Org.Omg.CORBA.BAD_PARAM e) {throw new Org.Omg.CORBA.MARSHAL(e.Message);}
  } //Extract

  //--------------------------------------------------------------------------
  // Returns the TypeCode
  //--------------------------------------------------------------------------
  static private Org.Omg.CORBA.TypeCode _tc = null;
  public static Org.Omg.CORBA.TypeCode Type()
  {
    // Built once and kept in _tc, so later calls return the cached TypeCode.
    if (_tc == null) {      Org.Omg.CORBA.ORB _orb = Org.Omg.CORBA.ORB.Init();
      _tc = _orb.Create_Interface_TC(Id(), "DataHome");
    }
    return _tc;
  } //TypeCode

  //--------------------------------------------------------------------------
  // The ID of this type
  //--------------------------------------------------------------------------
  static private string _id = "RMI:com.elrevia.examples.ejb.cmpdata.DataHome:0000000000000000";

  public static string Id(){ return _id; }

  //--------------------------------------------------------------------------
  // Reads DataHomeHelper from CDR
  //
  //     no comment provided for idl parameter(s) istream
  //--------------------------------------------------------------------------
  public static DataHome Read(Org.Omg.CORBA.Portable.InputStream istream)
  {
    // Passing _DataHomeStub makes the stream materialise the reference as that proxy class.
    return( DataHome )istream.Read_Object(typeof(Com.Elrevia.Examples.Ejb.Cmpdata._DataHomeStub));
  } //Read

  //--------------------------------------------------------------------------
  // Writes DataHomeHelper to CDR
  //
  //     no comment provided for idl parameter(s) value, ostream
  //--------------------------------------------------------------------------
  public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, DataHome value)
  { ostream.Write_Object(( Org.Omg.CORBA.Object )value); } //Write

  //--------------------------------------------------------------------------
  // Narrow methods
  //--------------------------------------------------------------------------
  public static DataHome Narrow(Org.Omg.CORBA.Object obj)
  {
    // Three outcomes: null yields null, an existing DataHome is returned unchanged, and anything
    // else must pass _Is_A for this Id or BAD_PARAM is thrown.
    if (obj == null)
      return null;
    else if (obj is DataHome)
      return (DataHome)obj;
    else if (obj._Is_A(Id()))
    {
      _DataHomeStub stub = new _DataHomeStub();
      // Sharing the delegate means the stub talks to the same remote target as obj. The cast
      // assumes obj is an ObjectImpl.
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
      return stub;
    }
    else
      throw new Org.Omg.CORBA.BAD_PARAM();
  }
  public static DataHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
  {
    if (obj == null)
      return null;
    else if (obj is DataHome)
      return (DataHome)obj;
    else
    {
      // Because there is no _Is_A query here, the stub is created without confirming the target
      // supports DataHome.
      _DataHomeStub stub = new _DataHomeStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
      return stub;
    }
  }
} //DataHomeHelper
}
