/*
 * Converts Data object references to and from the CORBA transport forms: Any containers, CDR
 * streams and plain object references. Insert and Extract tag the Any with the interface TypeCode
 * that Type builds once from Id. Read turns a stream entry into a _DataStub proxy. Narrow wraps a
 * foreign reference in a stub that shares its delegate.
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata{


/// <summary>Helper class : DataHelper.</summary>
/// <summary>Helper class for : Data</summary>
public class DataHelper {


  //--------------------------------------------------------------------------
  // Inserts 'DataHelper' into an any
  //--------------------------------------------------------------------------
  public static void Insert(Org.Omg.CORBA.Any a, Data t) { a.Insert_Object(( Org.Omg.CORBA.Object )t, Type()); } //Insert

  //--------------------------------------------------------------------------
  // Extracts DataHelper from an any
  //--------------------------------------------------------------------------
  public static Data Extract(Org.Omg.CORBA.Any a)
  {
    // A TypeCode mismatch fails as MARSHAL before extraction, and a BAD_PARAM from Narrow is also
    // rethrown as MARSHAL, so callers catch only one kind.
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
    // The TypeCode is built on the first call and cached in _tc, and every later Insert and
    // Extract compares against that same instance.
    if (_tc == null) {      Org.Omg.CORBA.ORB _orb = Org.Omg.CORBA.ORB.Init();
      _tc = _orb.Create_Interface_TC(Id(), "Data");
    }
    return _tc;
  } //TypeCode

  //--------------------------------------------------------------------------
  // The ID of this type
  //--------------------------------------------------------------------------
  static private string _id = "RMI:com.elrevia.examples.ejb.cmpdata.Data:0000000000000000";

  public static string Id(){ return _id; }

  //--------------------------------------------------------------------------
  // Reads DataHelper from CDR
  //
  //     no comment provided for idl parameter(s) istream
  //--------------------------------------------------------------------------
  public static Data Read(Org.Omg.CORBA.Portable.InputStream istream)
  {
    // The stub type tells the stream which proxy class to create for the incoming reference.
    return( Data )istream.Read_Object(typeof(Com.Elrevia.Examples.Ejb.Cmpdata._DataStub));
  } //Read

  //--------------------------------------------------------------------------
  // Writes DataHelper to CDR
  //
  //     no comment provided for idl parameter(s) value, ostream
  //--------------------------------------------------------------------------
  public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Data value)
  { ostream.Write_Object(( Org.Omg.CORBA.Object )value); } //Write

  //--------------------------------------------------------------------------
  // Narrow methods
  //--------------------------------------------------------------------------
  public static Data Narrow(Org.Omg.CORBA.Object obj)
  {
    // Null comes back as null, and an object already implementing Data is returned unchanged.
    // Otherwise a stub is made only if _Is_A confirms that obj supports this Id.
    if (obj == null)
      return null;
    else if (obj is Data)
      return (Data)obj;
    else if (obj._Is_A(Id()))
    {
      _DataStub stub = new _DataStub();
      // The new stub takes over obj's delegate, so its calls reach the same target. This requires
      // obj to be an ObjectImpl.
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
      return stub;
    }
    else
      throw new Org.Omg.CORBA.BAD_PARAM();
  }
  public static Data Unchecked_Narrow(Org.Omg.CORBA.Object obj)
  {
    // Works like Narrow but skips the _Is_A check, so any non-null reference that is not already a
    // Data is wrapped in a stub.
    if (obj == null)
      return null;
    else if (obj is Data)
      return (Data)obj;
    else
    {
      _DataStub stub = new _DataStub();
      stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
      return stub;
    }
  }
} //DataHelper
}
