/*
 * Server-side skeleton for a single account object. _Invoke maps each operation name to a handler
 * that reads any arguments, calls the abstract member a subclass implements, and writes the reply.
 * The balance property travels as a float through _get_balance and _set_balance. The remaining
 * handlers cover removal, the primary key, the owning home, the identity check and the handle.
 * _All_Interfaces returns the Account and EJBObject repository ids.
 */
using System;
using J2ee.Javax.Ejb;

namespace J2ee {

[Serializable]
public abstract class AccountPOA : Org.Omg.PortableServer.Servant, AccountOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
{
  public abstract float balance
  {
    get;
    set;
  }

  public abstract void Remove();

  public abstract Org.Omg.CORBA.Any primaryKey
  {
    get;
  }

  public abstract J2ee.Javax.Ejb.EJBHome EJBHome
  {
    get;
  }

  public abstract bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0);

  public abstract J2ee.Javax.Ejb.Handle handle
  {
    get;
  }

  public virtual Account _This() 
  {
    return AccountHelper.Narrow(_This_Object());
  }

  public virtual Account _This(Org.Omg.CORBA.ORB orb) 
  {
    return AccountHelper.Narrow(_This_Object(orb));
  }

  public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
  {
    return _ids_list;
  }

  /// <summary>
  /// _get_balance and _set_balance are the wire forms of the balance property's read and write. An
  /// unknown name raises BAD_OPERATION carrying that name.
  /// </summary>
  public Org.Omg.CORBA.Portable.OutputStream _Invoke(System.String opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    if (opName.Equals("_get_balance")) {
      return _invoke__get_balance(_is, handler);
    } else if (opName.Equals("_set_balance")) {
      return _invoke__set_balance(_is, handler);
    } else if (opName.Equals("remove")) {
      return _invoke_remove(_is, handler);
    } else if (opName.Equals("_get_primaryKey")) {
      return _invoke__get_primaryKey(_is, handler);
    } else if (opName.Equals("_get_EJBHome")) {
      return _invoke__get_EJBHome(_is, handler);
    } else if (opName.Equals("isIdentical")) {
      return _invoke_isIdentical(_is, handler);
    } else if (opName.Equals("_get_handle")) {
      return _invoke__get_handle(_is, handler);
    } else {
      throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    }
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke__get_balance(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    float _result = balance;
    _out = handler.CreateReply();
    _out.Write_Float(_result);
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke__set_balance(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // The new value is the whole request body, and the reply has no body. For example, a client
    // that sets the balance to 50 sends one float, 50, and gets an empty reply back.
    float _value = _is.Read_Float();
    balance = _value;
    _out = handler.CreateReply();
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke_remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    try {
      Remove();
      _out = handler.CreateReply();
    }
    catch (J2ee.Javax.Ejb.RemoveEx _exception) {
      _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.RemoveExHelper.Write(_out, _exception);
    }
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke__get_primaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    Org.Omg.CORBA.Any _result = primaryKey;
    _out = handler.CreateReply();
    // The primary key is written as a java.lang.Object value taken from the Any.
    J2ee.Java.Lang.ObjectHelper.Write(_out, _result);
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke__get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    J2ee.Javax.Ejb.EJBHome _result = EJBHome;
    _out = handler.CreateReply();
    J2ee.Javax.Ejb.EJBHomeHelper.Write(_out, _result);
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke_isIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // The comparison is left entirely to the subclass's IsIdentical; the reply carries only the
    // boolean result.
    J2ee.Javax.Ejb.EJBObject _arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
    bool _result = IsIdentical(_arg0);
    _out = handler.CreateReply();
    _out.Write_Boolean(_result);
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _invoke__get_handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    J2ee.Javax.Ejb.Handle _result = handle;
    _out = handler.CreateReply();
    J2ee.Javax.Ejb.HandleHelper.Write(_out, _result);
    return _out;
  }

  /// <summary>
  /// AccountPOA's _All_Interfaces returns these: the Account id first, then the inherited EJBObject
  /// id.
  /// </summary>
  private static readonly string[] _ids_list =
  {
    "RMI:Account:0000000000000000",
    "RMI:javax.ejb.EJBObject:0000000000000000"
  };
}

}
