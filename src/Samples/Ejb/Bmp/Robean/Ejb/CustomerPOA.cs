/*
 * Server-side skeleton for the Customer remote interface: the ORB hands each incoming request to
 * _Invoke, which picks a private handler by operation name. Each handler reads any arguments from
 * the request stream, calls one of the abstract operations that a concrete subclass or
 * CustomerPOATie supplies, then gets a reply stream from the response handler and writes the
 * result into it. Only RemoveEx from Remove is turned into an exception reply. The class declares
 * no instance fields; its only static data is the fixed list of repository ids.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.PortableInterceptor;
  [System.Serializable()]public abstract class CustomerPOA : Org.Omg.PortableServer.Servant, CustomerOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
  {
    /// <summary>
    /// The abstract members are the whole contract an implementation must fill. Attribute getters
    /// such as balance are reached through the "_get_" prefixed operation names that _Invoke
    /// matches, and methods through their plain lower-case names.
    /// </summary>
    public abstract double balance
    {
      get;
    }
    public abstract void DoCredit(double arg0);
    public abstract void DoDebit(double arg0);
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
    /// Returns this servant's object reference typed as Customer by narrowing the generic reference
    /// from _This_Object through CustomerHelper.
    /// </summary>
    public virtual Customer _This() {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerHelper.Narrow(this._This_Object());
    }
    /// <summary>
    /// Same as the parameterless form, but passes the given ORB on to _This_Object.
    /// </summary>
    public virtual Customer _This(Org.Omg.CORBA.ORB orb) {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerHelper.Narrow(this._This_Object(orb));
    }
    /// <summary>
    /// Repository ids this servant answers to, most derived first. _All_Interfaces returns this one
    /// shared array for every POA and object id, so a caller that modified it would change the
    /// answer for every instance.
    /// </summary>
    private static string[] _ids_list =
      {
        "RMI:samples.ejb.bmp.robean.ejb.Customer:0000000000000000",
        "RMI:javax.ejb.EJBObject:0000000000000000"
      };
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
    {
      return _ids_list;
    } // _All_Interfaces
    /// <summary>
    /// Dispatch is an exact, case-sensitive string match on the operation name. For example, a
    /// request named "doDebit" with 10.5 in its body goes to _invoke_doDebit, which reads 10.5 and
    /// calls DoDebit(10.5). Any name not in the chain, including one that differs only in case,
    /// raises BAD_OPERATION carrying that name.
    /// </summary>
    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      if (opName.Equals("_get_balance"))   return _invoke__get_balance(_is, handler);
      else if (opName.Equals("doCredit"))   return _invoke_doCredit(_is, handler);
      else if (opName.Equals("doDebit"))   return _invoke_doDebit(_is, handler);
      else if (opName.Equals("remove"))   return _invoke_remove(_is, handler);
      else if (opName.Equals("_get_primaryKey"))   return _invoke__get_primaryKey(_is, handler);
      else if (opName.Equals("_get_EJBHome"))   return _invoke__get_EJBHome(_is, handler);
      else if (opName.Equals("isIdentical"))   return _invoke_isIdentical(_is, handler);
      else if (opName.Equals("_get_handle"))   return _invoke__get_handle(_is, handler);
      else throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    } // _Invoke
    /// <summary>
    /// The _is stream goes unread here because an attribute getter takes no arguments.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _invoke__get_balance(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      double __result = this.balance;
      // The reply stream is created only after the servant call has returned, so an exception from
      // the call leaves no partly written normal reply.
      outputStream = handler.CreateReply();
      outputStream.Write_Double(__result);
      return outputStream;
    } // _invoke__get_balance
    private Org.Omg.CORBA.Portable.OutputStream _invoke_doCredit(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // Arguments must be read in the order the client wrote them; here there is exactly one
      // double.
      double arg0 = _is.Read_Double();
      this.DoCredit(arg0);
      // DoCredit returns nothing, so the reply body is left empty.
      outputStream = handler.CreateReply();
      return outputStream;
    } // _invoke_doCredit
    private Org.Omg.CORBA.Portable.OutputStream _invoke_doDebit(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      double arg0 = _is.Read_Double();
      this.DoDebit(arg0);
      outputStream = handler.CreateReply();
      return outputStream;
    } // _invoke_doDebit
    private Org.Omg.CORBA.Portable.OutputStream _invoke_remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // Only RemoveEx is caught. Any other exception from Remove leaves this method and _Invoke
      // unhandled.
      try {
        this.Remove();
        outputStream = handler.CreateReply();
      }
      catch(J2ee.Javax.Ejb.RemoveEx __ex) {
        // The exception reply stream takes the place of the normal one, and RemoveExHelper writes
        // the caught exception into it.
        outputStream = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(outputStream, __ex);
      }
      return outputStream;
    } // _invoke_remove
    private Org.Omg.CORBA.Portable.OutputStream _invoke__get_primaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      Org.Omg.CORBA.Any __result = this.primaryKey;
      outputStream = handler.CreateReply();
      // The key travels as an Any and is written with ObjectHelper, the same helper the home
      // skeleton's remove__java_lang_Object handler uses to read an Any.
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
      // The argument is an object reference decoded by EJBObjectHelper. The identity test itself
      // is left to the implementation, and its result goes back as a single boolean.
      J2ee.Javax.Ejb.EJBObject arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
      bool __result = this.IsIdentical(arg0);
      outputStream = handler.CreateReply();
      outputStream.Write_Boolean(__result);
      return outputStream;
    } // _invoke_isIdentical
    private Org.Omg.CORBA.Portable.OutputStream _invoke__get_handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      J2ee.Javax.Ejb.Handle __result = this.handle;
      outputStream = handler.CreateReply();
      J2ee.Javax.Ejb.HandleHelper.Write(outputStream, __result);
      return outputStream;
    } // _invoke__get_handle
  } // class CustomerPOA
}
