/*
 * Server-side skeleton for the account home object. The ORB hands each incoming request to
 * _Invoke, which picks a private handler by operation name. The handler unmarshals the arguments
 * from the input stream and calls one of the abstract operations that a subclass supplies. It then
 * marshals either the result or a declared EJB exception into a reply obtained from the response
 * handler. Arguments must be read in the same order the calling stub wrote them. _All_Interfaces
 * reports the two repository ids in _ids_list, and _This narrows the servant's object reference to
 * the typed AccountHome interface.
 */
using System;
using J2ee.Javax.Ejb;

namespace J2ee {

[Serializable]
public abstract class AccountHomePOA : Org.Omg.PortableServer.Servant, AccountHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
{
  /// <summary>
  /// These abstract members are the only work _Invoke delegates; every handler below ends in one of
  /// them, and a subclass such as the tie decides what they do.
  /// </summary>
  public abstract Account Create(string arg0, float arg1);

  public abstract Account FindByPrimaryKey(string arg0);

  public abstract J2ee.Java.Util.Enumeration FindAllAccounts();

  public abstract void Remove(Org.Omg.CORBA.Any arg0);

  public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData
  {
    get;
  }

  public abstract void Remove(J2ee.Javax.Ejb.Handle arg0);

  public abstract J2ee.Javax.Ejb.HomeHandle homeHandle
  {
    get;
  }

  /// <summary>
  /// Narrow converts the generic reference produced by _This_Object into an AccountHome reference;
  /// the overload taking an ORB passes that ORB on to _This_Object.
  /// </summary>
  public virtual AccountHome _This() 
  {
    return AccountHomeHelper.Narrow(_This_Object());
  }

  public virtual AccountHome _This(Org.Omg.CORBA.ORB orb) 
  {
    return AccountHomeHelper.Narrow(_This_Object(orb));
  }

  public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
  {
    return _ids_list;
  }

  /// <summary>
  /// Names are compared exactly and case-sensitively. The two Remove overloads are told apart only
  /// by their mangled names, remove__java_lang_Object and remove__javax_ejb_Handle, so a caller
  /// must send those exact strings. Attribute reads arrive as _get_ names. Any other name raises
  /// BAD_OPERATION carrying the name that was received.
  /// </summary>
  public Org.Omg.CORBA.Portable.OutputStream _Invoke(System.String opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    if (opName.Equals("create")) {
      return _invoke_create(_is, handler);
    } else if (opName.Equals("findByPrimaryKey")) {
      return _invoke_findByPrimaryKey(_is, handler);
    } else if (opName.Equals("findAllAccounts")) {
      return _invoke_findAllAccounts(_is, handler);
    } else if (opName.Equals("remove__java_lang_Object")) {
      return _invoke_remove__java_lang_Object(_is, handler);
    } else if (opName.Equals("_get_EJBMetaData")) {
      return _invoke__get_EJBMetaData(_is, handler);
    } else if (opName.Equals("remove__javax_ejb_Handle")) {
      return _invoke_remove__javax_ejb_Handle(_is, handler);
    } else if (opName.Equals("_get_homeHandle")) {
      return _invoke__get_homeHandle(_is, handler);
    } else {
      throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    }
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke_create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // The arguments are read before the try block, so a failure while unmarshalling is never
    // turned into a CreateEx reply. The wide string comes first and then the float, matching the
    // order the sender writes them.
    System.String _arg0 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
    float _arg1 = _is.Read_Float();
    try {
      Account _result = Create(_arg0, _arg1);
      _out = handler.CreateReply();
      AccountHelper.Write(_out, _result);
    }
    catch (J2ee.Javax.Ejb.CreateEx _exception) {
      _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.CreateExHelper.Write(_out, _exception);
    }
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke_findByPrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    System.String _arg0 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
    try {
      Account _result = FindByPrimaryKey(_arg0);
      _out = handler.CreateReply();
      // Only FinderEx is turned into an exception reply below; other exceptions propagate out of
      // _Invoke.
      AccountHelper.Write(_out, _result);
    }
    catch (J2ee.Javax.Ejb.FinderEx _exception) {
      _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.FinderExHelper.Write(_out, _exception);
    }
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke_findAllAccounts(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    try {
      J2ee.Java.Util.Enumeration _result = FindAllAccounts();
      _out = handler.CreateReply();
      J2ee.Java.Util.EnumerationHelper.Write(_out, _result);
    }
    catch (J2ee.Javax.Ejb.FinderEx _exception) {
      _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.FinderExHelper.Write(_out, _exception);
    }
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke_remove__java_lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // The primary key arrives as a java.lang.Object value held in an Any. A successful Remove
    // sends a normal reply with no body.
    Org.Omg.CORBA.Any _arg0 = J2ee.Java.Lang.ObjectHelper.Read(_is);
    try {
      Remove(_arg0);
      _out = handler.CreateReply();
    }
    catch (J2ee.Javax.Ejb.RemoveEx _exception) {
      _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.RemoveExHelper.Write(_out, _exception);
    }
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke__get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // Attribute getters declare no user exceptions, so there is no try block and any exception
    // reaches the ORB directly.
    J2ee.Javax.Ejb.EJBMetaData _result = EJBMetaData;
    _out = handler.CreateReply();
    EJBMetaDataHelper.Write(_out, _result);
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke_remove__javax_ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    J2ee.Javax.Ejb.Handle _arg0 = J2ee.Javax.Ejb.HandleHelper.Read(_is);
    try {
      Remove(_arg0);
      _out = handler.CreateReply();
    }
    catch (J2ee.Javax.Ejb.RemoveEx _exception) {
      _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.RemoveExHelper.Write(_out, _exception);
    }
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke__get_homeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    J2ee.Javax.Ejb.HomeHandle _result = homeHandle;
    _out = handler.CreateReply();
    J2ee.Javax.Ejb.HomeHandleHelper.Write(_out, _result);
    return _out;
  }

  /// <summary>
  /// Returned by _All_Interfaces: AccountHome's repository id first, then the inherited EJBHome id.
  /// </summary>
  private static readonly string[] _ids_list =
  {
    "RMI:AccountHome:0000000000000000",
    "RMI:javax.ejb.EJBHome:0000000000000000"
  };
}

}
