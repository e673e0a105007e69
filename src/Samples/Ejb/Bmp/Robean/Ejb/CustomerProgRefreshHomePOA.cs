/*
 * Server-side skeleton for the CustomerProgRefreshHome interface. _Invoke maps each operation name
 * to a private handler, and the handler decodes arguments with the matching type helper, calls an
 * abstract home operation, and encodes the outcome into a reply stream obtained from the response
 * handler. FinderEx from FindByPrimaryKey and RemoveEx from either Remove overload become
 * exception replies. The two Remove overloads are told apart purely by their distinct operation
 * names.
 */
namespace Samples.Ejb.Bmp.Robean.Ejb
{
  using System;
  using Org.Omg.CORBA;
  using Org.Omg.PortableInterceptor;
  [System.Serializable()]public abstract class CustomerProgRefreshHomePOA : Org.Omg.PortableServer.Servant, CustomerProgRefreshHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
  {
    /// <summary>
    /// Concrete subclasses, or CustomerProgRefreshHomePOATie through its delegate, supply these
    /// operations; the skeleton only calls them from the handlers below.
    /// </summary>
    public abstract CustomerProgRefresh FindByPrimaryKey(Samples.Ejb.Bmp.Robean.Ejb.PKString1 arg0);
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

    public virtual CustomerProgRefreshHome _This() {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerProgRefreshHomeHelper.Narrow(this._This_Object());
    }
    public virtual CustomerProgRefreshHome _This(Org.Omg.CORBA.ORB orb) {
      return Samples.Ejb.Bmp.Robean.Ejb.CustomerProgRefreshHomeHelper.Narrow(this._This_Object(orb));
    }
    /// <summary>
    /// Ids reported for every object this servant incarnates; the home id comes first, followed by
    /// the generic EJBHome id.
    /// </summary>
    private static string[] _ids_list =
      {
        "RMI:samples.ejb.bmp.robean.ejb.CustomerProgRefreshHome:0000000000000000",
        "RMI:javax.ejb.EJBHome:0000000000000000"
      };
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
    {
      return _ids_list;
    } // _All_Interfaces
    /// <summary>
    /// The two Remove overloads arrive under separate names whose suffix encodes the parameter
    /// type, so dispatch never has to look at the arguments. An unmatched name raises
    /// BAD_OPERATION.
    /// </summary>
    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      if (opName.Equals("findByPrimaryKey"))   return _invoke_findByPrimaryKey(_is, handler);
      else if (opName.Equals("remove__java_lang_Object"))   return _invoke_remove__java_lang_Object(_is, handler);
      else if (opName.Equals("_get_EJBMetaData"))   return _invoke__get_EJBMetaData(_is, handler);
      else if (opName.Equals("remove__javax_ejb_Handle"))   return _invoke_remove__javax_ejb_Handle(_is, handler);
      else if (opName.Equals("_get_homeHandle"))   return _invoke__get_homeHandle(_is, handler);
      else throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    } // _Invoke
    private Org.Omg.CORBA.Portable.OutputStream _invoke_findByPrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // The key is read before the try block, so a failure while decoding it is not mistaken for a
      // FinderEx.
      Samples.Ejb.Bmp.Robean.Ejb.PKString1 arg0 = Samples.Ejb.Bmp.Robean.Ejb.PKString1Helper.Read(_is);
      try {
        Samples.Ejb.Bmp.Robean.Ejb.CustomerProgRefresh __result = this.FindByPrimaryKey(arg0);
        outputStream = handler.CreateReply();
        // The found reference is written as an object reference through
        // CustomerProgRefreshHelper.Write, which requires it to be an ObjectImpl.
        Samples.Ejb.Bmp.Robean.Ejb.CustomerProgRefreshHelper.Write(outputStream, __result);
      }
      catch(J2ee.Javax.Ejb.FinderEx __ex) {
        // A FinderEx from the lookup is sent back in an exception reply instead of a result.
        outputStream = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.FinderExHelper.Write(outputStream, __ex);
      }
      return outputStream;
    } // _invoke_findByPrimaryKey
    private Org.Omg.CORBA.Portable.OutputStream _invoke_remove__java_lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // The key to remove is decoded as an Any through ObjectHelper, the same helper the object
      // skeletons use to write primaryKey.
      Org.Omg.CORBA.Any arg0 = J2ee.Java.Lang.ObjectHelper.Read(_is);
      try {
        this.Remove(arg0);
        outputStream = handler.CreateReply();
      }
      catch(J2ee.Javax.Ejb.RemoveEx __ex) {
        outputStream = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(outputStream, __ex);
      }
      return outputStream;
    } // _invoke_remove__java_lang_Object
    private Org.Omg.CORBA.Portable.OutputStream _invoke__get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // A getter with no arguments: _is is not read, and the metadata is written through
      // EJBMetaDataHelper.
      J2ee.Javax.Ejb.EJBMetaData __result = this.EJBMetaData;
      outputStream = handler.CreateReply();
      J2ee.Javax.Ejb.EJBMetaDataHelper.Write(outputStream, __result);
      return outputStream;
    } // _invoke__get_EJBMetaData
    private Org.Omg.CORBA.Portable.OutputStream _invoke_remove__javax_ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // The handle is read before the call; only RemoveEx raised by Remove itself is converted
      // into an exception reply.
      J2ee.Javax.Ejb.Handle arg0 = J2ee.Javax.Ejb.HandleHelper.Read(_is);
      try {
        this.Remove(arg0);
        outputStream = handler.CreateReply();
      }
      catch(J2ee.Javax.Ejb.RemoveEx __ex) {
        outputStream = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(outputStream, __ex);
      }
      return outputStream;
    } // _invoke_remove__javax_ejb_Handle
    private Org.Omg.CORBA.Portable.OutputStream _invoke__get_homeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
      Org.Omg.CORBA.Portable.OutputStream outputStream;
      // The home handle is fetched first, so an exception from the getter leaves no reply stream
      // created.
      J2ee.Javax.Ejb.HomeHandle __result = this.homeHandle;
      outputStream = handler.CreateReply();
      J2ee.Javax.Ejb.HomeHandleHelper.Write(outputStream, __result);
      return outputStream;
    } // _invoke__get_homeHandle
  } // class CustomerProgRefreshHomePOA
}
