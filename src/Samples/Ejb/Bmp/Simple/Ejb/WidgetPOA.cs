/*
 * Abstract server skeleton for Widget. The ORB hands each incoming request to _Invoke, which picks
 * a private handler by operation name. Each handler reads any arguments from the request stream,
 * calls the matching abstract member, and writes the result into a reply created from the response
 * handler. A subclass such as the tie supplies the members. _All_Interfaces reports the repository
 * ids below for every object id.
 */
namespace Samples.Ejb.Bmp.Simple.Ejb
{

[System.Serializable]
public abstract class WidgetPOA : Org.Omg.PortableServer.Servant, WidgetOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
{

  public abstract double price { get; }
  public abstract string description { get; }
  public abstract void Remove();
  public abstract Org.Omg.CORBA.Any primaryKey { get; }
  public abstract J2ee.Javax.Ejb.EJBHome EJBHome { get; }
  public abstract bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0);
  public abstract J2ee.Javax.Ejb.Handle handle { get; }

  /// <summary>
  /// Repository ids, with Widget first and then EJBObject. _All_Interfaces returns this shared
  /// static array itself, not a copy.
  /// </summary>
  private static string[] _ids_list = new string[]{"RMI:samples.ejb.bmp.simple.ejb.Widget:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};
  protected WidgetPOA() {}

  public virtual Widget _This() {return WidgetHelper.Narrow(_This_Object());}

  public virtual Widget _This(Org.Omg.CORBA.ORB orb) {return WidgetHelper.Narrow(_This_Object(orb));}

  public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte [] objectId) {return _ids_list;}

  /// <summary>
  /// Attribute reads arrive as "_get_" plus the attribute name, and methods arrive by their plain
  /// names. Matching uses case-sensitive Equals, so "Remove" would not match "remove". Any name not
  /// listed raises BAD_OPERATION carrying that name.
  /// </summary>
  public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    if (opName.Equals("_get_price")) {return _Invoke__get_Price(_is, handler);}
    else if (opName.Equals("_get_description")) {return _Invoke__get_Description(_is, handler);}
    else if (opName.Equals("remove")) {return _Invoke_Remove(_is, handler);}
    else if (opName.Equals("_get_primaryKey")) {return _Invoke__get_PrimaryKey(_is, handler);}
    else if (opName.Equals("_get_EJBHome")) {return _Invoke__get_EJBHome(_is, handler);}
    else if (opName.Equals("isIdentical")) {return _Invoke_IsIdentical(_is, handler);}
    else if (opName.Equals("_get_handle")) {return _Invoke__get_Handle(_is, handler);}
    else throw new Org.Omg.CORBA.BAD_OPERATION(opName);
  }

  /// <summary>
  /// The price attribute takes no arguments, so nothing is read from _is.
  /// </summary>
  private Org.Omg.CORBA.Portable.OutputStream _Invoke__get_Price(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out = null;

    // compute the result
    double _result = price;

    // return result
    _out = handler.CreateReply();
    // Writes the value as a CORBA double into the normal reply.
    _out.Write_Double(_result);

    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _Invoke__get_Description(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out = null;

    // compute the result
    string _result = description;

    // return result
    _out = handler.CreateReply();
    // The description is written as a boxed wide-string value through WStringValueHelper.
    Org.Omg.CORBA.WStringValueHelper.Write(_out, _result);

    return _out;
  }

  /// <summary>
  /// A RemoveEx thrown by Remove becomes an exception reply carrying the encoded exception. Any
  /// other exception leaves this method and goes to the ORB.
  /// </summary>
  private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out = null;

    // compute the result
    try {
    Remove();
    // The reply is created only after Remove returns, so a failure can still create the exception
    // reply instead.
    _out = handler.CreateReply();

    }
    catch(J2ee.Javax.Ejb.RemoveEx __ex) {
      _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.RemoveExHelper.Write(_out, __ex);
    }

    // return result
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _Invoke__get_PrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out = null;

    // compute the result
    Org.Omg.CORBA.Any _result = primaryKey;

    // return result
    _out = handler.CreateReply();
    // The Any primary key is written with ObjectHelper, as a Java object.
    J2ee.Java.Lang.ObjectHelper.Write(_out, _result);

    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _Invoke__get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out = null;

    // compute the result
    J2ee.Javax.Ejb.EJBHome _result = EJBHome;

    // return result
    _out = handler.CreateReply();
    J2ee.Javax.Ejb.EJBHomeHelper.Write(_out, _result);

    return _out;
  }

  /// <summary>
  /// Reads the one EJBObject argument from the request before calling IsIdentical, and replies with
  /// a CORBA boolean.
  /// </summary>
  private Org.Omg.CORBA.Portable.OutputStream _Invoke_IsIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out = null;
    // read ('in' and 'inout') parameters
    J2ee.Javax.Ejb.EJBObject arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);

    // compute the result
    bool _result = IsIdentical(arg0);

    // return result
    _out = handler.CreateReply();
    _out.Write_Boolean(_result);

    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _Invoke__get_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out = null;

    // compute the result
    J2ee.Javax.Ejb.Handle _result = handle;

    // return result
    _out = handler.CreateReply();
    // The handle is written with HandleHelper.
    J2ee.Javax.Ejb.HandleHelper.Write(_out, _result);

    return _out;
  }
}
}
