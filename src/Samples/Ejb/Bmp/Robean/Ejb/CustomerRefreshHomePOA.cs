/*
 * Server-side skeleton for the CustomerRefreshHome interface. A subclass supplies the five
 * abstract members. The ORB hands each incoming request to _Invoke, which picks a private handler
 * by operation name. The handler reads the arguments from the request stream, calls the abstract
 * member, and writes either the result or a declared exception into a reply made by the response
 * handler. _All_Interfaces and _This expose the servant's identity and typed reference.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.PortableServer;

namespace Samples.Ejb.Bmp.Robean.Ejb
{
  /// <summary>
  /// Implements the operations interfaces together with InvokeHandler, so the POA can pass raw
  /// requests straight to _Invoke.
  /// </summary>
  [Serializable]
  public abstract class CustomerRefreshHomePOA : Org.Omg.PortableServer.Servant, CustomerRefreshHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
  {
    public abstract Samples.Ejb.Bmp.Robean.Ejb.CustomerRefresh FindByPrimaryKey(string arg0);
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
    /// Wraps the servant's own object reference as a typed CustomerRefreshHome by narrowing it
    /// through CustomerRefreshHomeHelper.
    /// </summary>
    public virtual CustomerRefreshHome _This()
    {
      return CustomerRefreshHomeHelper.Narrow(_This_Object());
    }
    /// <summary>
    /// Same as the overload above, except that the caller chooses the ORB used to obtain the
    /// reference.
    /// </summary>
    public virtual CustomerRefreshHome _This(Org.Omg.CORBA.ORB orb)
    {
      return CustomerRefreshHomeHelper.Narrow(_This_Object(orb));
    }
    /// <summary>
    /// Both arguments are ignored. Every call returns the same static array, so anything written
    /// into the result changes the answer for every instance.
    /// </summary>
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
    {
      return _ids_list;
    }
    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      // Names are compared exactly and are case-sensitive. The two Remove overloads arrive as
      // separate mangled names, and attribute reads arrive with a _get_ prefix. Any other name
      // throws BAD_OPERATION carrying that name instead of producing a reply. A null opName throws
      // NullReferenceException.
      if (opName.Equals("findByPrimaryKey"))
        return _Invoke_FindByPrimaryKey(_is, handler);
      else if (opName.Equals("remove__java_lang_Object"))
        return _Invoke_Remove__Java_Lang_Object(_is, handler);
      else if (opName.Equals("_get_EJBMetaData"))
        return _Invoke__Get_EJBMetaData(_is, handler);
      else if (opName.Equals("remove__javax_ejb_Handle"))
        return _Invoke_Remove__Javax_Ejb_Handle(_is, handler);
      else if (opName.Equals("_get_homeHandle"))
        return _Invoke__Get_HomeHandle(_is, handler);
      else
        throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    }
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_FindByPrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // The key is read before the try block, so a failure while unmarshalling it escapes _Invoke
      // rather than becoming an exception reply.
      string arg0 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      try
      {
        Samples.Ejb.Bmp.Robean.Ejb.CustomerRefresh __return = FindByPrimaryKey(arg0);
        // The reply is created only after the lookup succeeds, so a thrown FinderEx never leaves a
        // half-written normal reply. Only FinderEx is caught; other exceptions propagate.
        _output = handler.CreateReply();
        Samples.Ejb.Bmp.Robean.Ejb.CustomerRefreshHelper.Write(_output, __return);
      }
      catch(J2ee.Javax.Ejb.FinderEx ex)
      {
        // The declared finder exception is sent back as an exception reply whose body
        // FinderExHelper writes.
        _output = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.FinderExHelper.Write(_output, ex);
      }
      return _output;
    }
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Java_Lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // The key arrives as an Any read by ObjectHelper. As in the handle overload, only RemoveEx
      // is converted into an exception reply.
      Org.Omg.CORBA.Any arg0 = J2ee.Java.Lang.ObjectHelper.Read(_is);
      try
      {
        Remove(arg0);
        // Remove returns nothing, so the normal reply has no body.
        _output = handler.CreateReply();
      }
      catch(J2ee.Javax.Ejb.RemoveEx ex)
      {
        _output = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
      }
      return _output;
    }
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream _output;
      // Attribute reads take no arguments and catch nothing, so any exception from the getter
      // leaves _Invoke without a reply.
      J2ee.Javax.Ejb.EJBMetaData __return = EJBMetaData;
      _output = handler.CreateReply();
      J2ee.Javax.Ejb.EJBMetaDataHelper.Write(_output, __return);
      return _output;
    }
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Javax_Ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream _output;
      J2ee.Javax.Ejb.Handle arg0 = J2ee.Javax.Ejb.HandleHelper.Read(_is);
      try
      {
        Remove(arg0);
        _output = handler.CreateReply();
      }
      catch(J2ee.Javax.Ejb.RemoveEx ex)
      {
        _output = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
      }
      return _output;
    }
    private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_HomeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream _output;
      J2ee.Javax.Ejb.HomeHandle __return = homeHandle;
      _output = handler.CreateReply();
      J2ee.Javax.Ejb.HomeHandleHelper.Write(_output, __return);
      return _output;
    }
    /// <summary>
    /// The most derived interface comes first, followed by EJBHome, which this servant also
    /// implements.
    /// </summary>
    private static string[] _ids_list = new String[]
    {
      "RMI:samples.ejb.bmp.robean.ejb.CustomerRefreshHome:0000000000000000",
      "RMI:javax.ejb.EJBHome:0000000000000000"
    };
  }
}
