/*
 * Server-side skeleton for the CustomerRefresh interface, whose attributes and operations come
 * from CustomerRefreshOperations and EJBObject. A subclass implements the six abstract members.
 * _Invoke maps each operation name to a private handler, which reads any argument, calls the
 * member, and writes the result into a reply created by the response handler. Only Remove declares
 * an exception: a RemoveEx is marshalled into an exception reply instead of escaping.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.PortableServer;

namespace Samples.Ejb.Bmp.Robean.Ejb
{
  [Serializable]
  public abstract class CustomerRefreshPOA : Org.Omg.PortableServer.Servant, CustomerRefreshOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
  {
    public abstract double balance
    {
      get;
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

    /// <summary>
    /// Narrows the servant's own object reference through CustomerRefreshHelper to obtain a typed
    /// CustomerRefresh.
    /// </summary>
    public virtual CustomerRefresh _This()
    {
      return CustomerRefreshHelper.Narrow(_This_Object());
    }
    /// <summary>
    /// Same as the overload above, except that the caller chooses the ORB used to obtain the
    /// reference.
    /// </summary>
    public virtual CustomerRefresh _This(Org.Omg.CORBA.ORB orb)
    {
      return CustomerRefreshHelper.Narrow(_This_Object(orb));
    }
    /// <summary>
    /// Ignores both arguments and returns the shared static ID array, which is the same array on
    /// every call.
    /// </summary>
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
    {
      return _ids_list;
    }
    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      // Each of the four attributes is requested under its _get_ name. Remove and isIdentical keep
      // their plain names. Matching is exact and case-sensitive, and an unmatched name throws
      // BAD_OPERATION instead of replying.
      if (opName.Equals("_get_balance"))
        return _Invoke__Get_Balance(_is, handler);
      else if (opName.Equals("remove"))
        return _Invoke_Remove(_is, handler);
      else if (opName.Equals("_get_primaryKey"))
        return _Invoke__Get_PrimaryKey(_is, handler);
      else if (opName.Equals("_get_EJBHome"))
        return _Invoke__Get_EJBHome(_is, handler);
      else if (opName.Equals("isIdentical"))
        return _Invoke_IsIdentical(_is, handler);
      else if (opName.Equals("_get_handle"))
        return _Invoke__Get_Handle(_is, handler);
      else
        throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    }
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Balance(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // The balance is read before the reply is created, so a failing getter produces no reply.
      // The value is sent as a CORBA double.
      double __return = balance;
      _output = handler.CreateReply();
      _output.Write_Double(__return);
      return _output;
    }
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // Remove takes no arguments, so nothing is read from the request stream. A successful call
      // yields a reply with an empty body.
      try
      {
        Remove();
        _output = handler.CreateReply();
      }
      catch(J2ee.Javax.Ejb.RemoveEx ex)
      {
        _output = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
      }
      return _output;
    }
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_PrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // The primary key is an Any, marshalled through ObjectHelper rather than with a primitive
      // write.
      Org.Omg.CORBA.Any __return = primaryKey;
      _output = handler.CreateReply();
      J2ee.Java.Lang.ObjectHelper.Write(_output, __return);
      return _output;
    }
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream _output;
      J2ee.Javax.Ejb.EJBHome __return = EJBHome;
      _output = handler.CreateReply();
      J2ee.Javax.Ejb.EJBHomeHelper.Write(_output, __return);
      return _output;
    }
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_IsIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // The argument is read and compared with nothing caught, so unmarshalling or comparison
      // errors leave _Invoke without a reply. The answer is written as a CORBA boolean.
      J2ee.Javax.Ejb.EJBObject arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
      bool __return = IsIdentical(arg0);
      _output = handler.CreateReply();
      _output.Write_Boolean(__return);
      return _output;
    }
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream _output;
      J2ee.Javax.Ejb.Handle __return = handle;
      _output = handler.CreateReply();
      J2ee.Javax.Ejb.HandleHelper.Write(_output, __return);
      return _output;
    }
    /// <summary>
    /// The most derived interface comes first, followed by EJBObject, which this servant also
    /// implements.
    /// </summary>
    private static string[] _ids_list = new String[]
    {
      "RMI:samples.ejb.bmp.robean.ejb.CustomerRefresh:0000000000000000",
      "RMI:javax.ejb.EJBObject:0000000000000000"
    };
  }
}
