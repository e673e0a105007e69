/*
 * Server-side skeleton for CustomerProgRefresh, a read-side customer object that exposes balance
 * and the standard EJB object operations but no credit or debit methods. _Invoke selects a private
 * handler by operation name. Each handler decodes its arguments, calls an abstract member supplied
 * by a subclass or CustomerProgRefreshPOATie, and writes the result into a reply stream created
 * after the call returns. RemoveEx from Remove is the only exception turned into an exception
 * reply.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.PortableInterceptor;
  [System.Serializable()]public abstract class CustomerProgRefreshPOA : Org.Omg.PortableServer.Servant, CustomerProgRefreshOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
  {
    /// <summary>
    /// Exposed to clients only through the "_get_balance" operation; there is no matching setter
    /// operation in the dispatch chain.
    /// </summary>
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
    /// Narrows this servant's own reference through CustomerProgRefreshHelper, which checks the id
    /// with _Is_A before building a stub.
    /// </summary>
    public virtual CustomerProgRefresh _This() {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerProgRefreshHelper.Narrow(this._This_Object());
    }
    public virtual CustomerProgRefresh _This(Org.Omg.CORBA.ORB orb) {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerProgRefreshHelper.Narrow(this._This_Object(orb));
    }
    /// <summary>
    /// Shared ids returned by _All_Interfaces regardless of POA or object id, with this interface's
    /// id first and the generic EJBObject id second.
    /// </summary>
    private static string[] _ids_list =
      {
        "RMI:samples.ejb.bmp.robean.ejb.CustomerProgRefresh:0000000000000000",
        "RMI:javax.ejb.EJBObject:0000000000000000"
      };
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
    {
      return _ids_list;
    } // _All_Interfaces
    /// <summary>
    /// Because this interface has no credit or debit methods, a "doCredit" or "doDebit" request
    /// falls through to BAD_OPERATION here, unlike in CustomerPOA.
    /// </summary>
    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      if (opName.Equals("_get_balance"))   return _invoke__get_balance(_is, handler);
      else if (opName.Equals("remove"))   return _invoke_remove(_is, handler);
      else if (opName.Equals("_get_primaryKey"))   return _invoke__get_primaryKey(_is, handler);
      else if (opName.Equals("_get_EJBHome"))   return _invoke__get_EJBHome(_is, handler);
      else if (opName.Equals("isIdentical"))   return _invoke_isIdentical(_is, handler);
      else if (opName.Equals("_get_handle"))   return _invoke__get_handle(_is, handler);
      else throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    } // _Invoke
    private Org.Omg.CORBA.Portable.OutputStream _invoke__get_balance(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // The balance is read from the implementation before the reply exists, then written as a
      // single double; for example, 42.0 goes out as that one double value.
      double __result = this.balance;
      outputStream = handler.CreateReply();
      outputStream.Write_Double(__result);
      return outputStream;
    } // _invoke__get_balance
    private Org.Omg.CORBA.Portable.OutputStream _invoke_remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // Remove takes no arguments, so nothing is read from _is. A RemoveEx switches the reply to
      // an exception reply, and other exceptions propagate out of _Invoke.
      try {
        this.Remove();
        outputStream = handler.CreateReply();
      }
      catch(J2ee.Javax.Ejb.RemoveEx __ex) {
        outputStream = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(outputStream, __ex);
      }
      return outputStream;
    } // _invoke_remove
    private Org.Omg.CORBA.Portable.OutputStream _invoke__get_primaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // The key is returned as an Any and encoded through ObjectHelper.
      Org.Omg.CORBA.Any __result = this.primaryKey;
      outputStream = handler.CreateReply();
      J2ee.Java.Lang.ObjectHelper.Write(outputStream, __result);
      return outputStream;
    } // _invoke__get_primaryKey
    private Org.Omg.CORBA.Portable.OutputStream _invoke__get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      J2ee.Javax.Ejb.EJBHome __result = this.EJBHome;
      outputStream = handler.CreateReply();
      J2ee.Javax.Ejb.EJBHomeHelper.Write(outputStream, __result);
      return outputStream;
    } // _invoke__get_EJBHome
    private Org.Omg.CORBA.Portable.OutputStream _invoke_isIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // The other EJB object reference is decoded first; the comparison itself belongs to the
      // implementation.
      J2ee.Javax.Ejb.EJBObject arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
      bool __result = this.IsIdentical(arg0);
      outputStream = handler.CreateReply();
      outputStream.Write_Boolean(__result);
      return outputStream;
    } // _invoke_isIdentical
    private Org.Omg.CORBA.Portable.OutputStream _invoke__get_handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // The handle is written through HandleHelper, the same helper the home skeleton uses to read
      // a handle for remove__javax_ejb_Handle.
      J2ee.Javax.Ejb.Handle __result = this.handle;
      outputStream = handler.CreateReply();
      J2ee.Javax.Ejb.HandleHelper.Write(outputStream, __result);
      return outputStream;
    } // _invoke__get_handle
  } // class CustomerProgRefreshPOA
}
