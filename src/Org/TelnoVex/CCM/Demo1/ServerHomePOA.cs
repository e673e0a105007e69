/*
 * Serves the ServerHome home interface on the server side. The ORB hands each incoming request to
 * _Invoke, which matches the operation name and calls one private helper. Each helper reads any
 * arguments from the request stream and makes the upcall into an abstract operation that a
 * subclass implements. It then asks the response handler for a normal reply and writes the result,
 * or for an exception reply when the upcall raises the declared RemoveFailure or CreateFailure.
 * Any other exception leaves the helper without a reply written. _All_Interfaces reports the
 * repository ids in _ids_list so that type queries can be answered.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

namespace Org.TelnoVex.CCM.Demo1
{
  /// <summary>
  ///Interface:
  /// IDL:ccm.telnovex.org/demo1/ServerHome:1.0
  /// </summary>

  [Serializable]  public abstract class ServerHomePOA : Org.Omg.PortableServer.Servant, ServerHomeOperations, ServerHomeExplicitOperations, Org.Omg.Components.CCMHomeOperations, ServerHomeImplicitOperations, Org.Omg.Components.KeylessCCMHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
  {
      public abstract Org.Omg.CORBA.IRObject Get_Component_Def();
      public abstract Org.Omg.CORBA.IRObject Get_Home_Def();
      public abstract void Remove_Component(Org.Omg.Components.CCMObject comp);
      public abstract void Remove_Home();
      public abstract Server Create();
      public abstract Org.Omg.Components.CCMObject Create_Component();
    /// <summary>
    /// Both overloads wrap the reference from _This_Object in the typed ServerHome interface
    /// through Narrow; the second overload obtains that reference through the given ORB.
    /// </summary>
    public virtual ServerHome _This() { return ServerHomeHelper.Narrow(_This_Object()); }
    public virtual ServerHome _This(Org.Omg.CORBA.ORB orb) { return ServerHomeHelper.Narrow(_This_Object(orb)); }
    /// <summary>
    /// Ignores poa and objectId and returns the one shared static array, so every instance reports
    /// the same five ids, and changing an element would change it for all of them.
    /// </summary>
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
    {
      return _ids_list;
    }

    public OutputStream _Invoke(string opName, InputStream _is, ResponseHandler handler)
    {
      // Names are compared with string.Equals, which is ordinal and case-sensitive, so "Create"
      // would not match "create" and would fall through to BAD_OPERATION carrying the requested
      // name.
      if (opName.Equals("get_component_def"))
        return _invoke_get_component_def(_is, handler);
      else if (opName.Equals("get_home_def"))
        return _invoke_get_home_def(_is, handler);
      else if (opName.Equals("remove_component"))
        return _invoke_remove_component(_is, handler);
      else if (opName.Equals("remove_home"))
        return _invoke_remove_home(_is, handler);
      else if (opName.Equals("create"))
        return _invoke_create(_is, handler);
      else if (opName.Equals("create_component"))
        return _invoke_create_component(_is, handler);
      else
        throw new Org.Omg.CORBA.BAD_OPERATION (opName);
    }

      // helper methods
      private OutputStream _invoke_get_component_def(InputStream _is, ResponseHandler handler)
      {
        OutputStream _output;

        // perform upcall
        Org.Omg.CORBA.IRObject __ret = this.Get_Component_Def();
        
        // The reply stream is taken only after the upcall has returned, so an exception thrown by
        // Get_Component_Def propagates before any reply exists.
        _output = handler.CreateReply();

        // write returned value
        Org.Omg.CORBA.IRObjectHelper.Write(_output, __ret);
        return _output;
      }
      private OutputStream _invoke_get_home_def(InputStream _is, ResponseHandler handler)
      {
        OutputStream _output;

        // perform upcall
        Org.Omg.CORBA.IRObject __ret = this.Get_Home_Def();
        
        _output = handler.CreateReply();

        // write returned value
        Org.Omg.CORBA.IRObjectHelper.Write(_output, __ret);
        return _output;
      }
      private OutputStream _invoke_remove_component(InputStream _is, ResponseHandler handler)
      {
        OutputStream _output;

        // read parameters
        Org.Omg.Components.CCMObject comp = Org.Omg.Components.CCMObjectHelper.Read(_is);
        
        // end of reading parameters
        
        // perform upcall
        try
          {
            this.Remove_Component(comp);
          // CreateReply sits inside the try after Remove_Component, so it runs only on success; a
          // RemoveFailure skips it and the catch builds an exception reply instead, so a call
          // never gets both.
          _output = handler.CreateReply();
          }
        catch(Org.Omg.Components.RemoveFailure _remove_failure)
        {
          _output = handler.CreateExceptionReply();
          Org.Omg.Components.RemoveFailureHelper.Write(_output, _remove_failure);
        }
        return _output;
      }
      private OutputStream _invoke_remove_home(InputStream _is, ResponseHandler handler)
      {
        OutputStream _output;

        // perform upcall
        try
          {
            this.Remove_Home();
          _output = handler.CreateReply();
          }
        catch(Org.Omg.Components.RemoveFailure _remove_failure)
        {
          _output = handler.CreateExceptionReply();
          Org.Omg.Components.RemoveFailureHelper.Write(_output, _remove_failure);
        }
        return _output;
      }
      private OutputStream _invoke_create(InputStream _is, ResponseHandler handler)
      {
        OutputStream _output;

        // perform upcall
        try
          {
            // The normal reply is opened only after Create returns a Server, and the Server
            // reference is then marshalled into it; a CreateFailure takes the exception reply
            // path, with the failure marshalled by its helper.
            Server __ret = this.Create();
          _output = handler.CreateReply();

          // write returned value
          ServerHelper.Write(_output, __ret);
          }
        catch(Org.Omg.Components.CreateFailure _create_failure)
        {
          _output = handler.CreateExceptionReply();
          Org.Omg.Components.CreateFailureHelper.Write(_output, _create_failure);
        }
        return _output;
      }
      private OutputStream _invoke_create_component(InputStream _is, ResponseHandler handler)
      {
        OutputStream _output;

        // perform upcall
        try
          {
            // Same shape as _invoke_create, but marshals the result as a generic CCMObject
            // reference.
            Org.Omg.Components.CCMObject __ret = this.Create_Component();
          _output = handler.CreateReply();

          // write returned value
          Org.Omg.Components.CCMObjectHelper.Write(_output, __ret);
          }
        catch(Org.Omg.Components.CreateFailure _create_failure)
        {
          _output = handler.CreateExceptionReply();
          Org.Omg.Components.CreateFailureHelper.Write(_output, _create_failure);
        }
        return _output;
      }

// Type-specific CORBA::Object operations
    private static string[] _ids_list =
      {
        "IDL:ccm.telnovex.org/demo1/ServerHome:1.0",
        "IDL:ccm.telnovex.org/demo1/ServerHomeExplicit:1.0",
        "IDL:omg.org/Components/CCMHome:1.0",
        "IDL:ccm.telnovex.org/demo1/ServerHomeImplicit:1.0",
        "IDL:omg.org/Components/KeylessCCMHome:1.0"
      };
  }
}
