/*
 * Client-side proxy for a CORBA component reference. Apart from _Ids, each public member forwards
 * one IDL operation, either over the ORB or directly to a servant in the same process. Each call
 * runs in a loop. When _Is_Local is false, the loop marshals the arguments into a request stream,
 * invokes it, unmarshals the reply and releases it. When it is true, the loop borrows the servant
 * through _Servant_PreInvoke, calls it directly and hands it back through _Servant_PostInvoke. A
 * RemarshalException or a null servant restarts the loop, so the remote-or-local choice is made
 * afresh on each attempt. Declared user exceptions are matched by repository ID and rethrown
 * typed; any other ID becomes UNKNOWN.
 */
using System;

using Org.Omg.Components;

namespace  Org.TelnoVex.CCM.Demo1
{
   
   
   
   /// <summary>
   /// Implements Client together with the four component interfaces it inherits, CCMObject,
   /// Navigation, Receptacles and Events, so one reference of this type answers every operation of
   /// all five. ObjectImpl supplies _Request, _Invoke, _ReleaseReply, _Is_Local and the servant
   /// pre/post-invoke calls that every member below relies on.
   /// </summary>
   [Serializable()]
   public class _ClientStub : Org.Omg.CORBA.Portable.ObjectImpl, Client, ClientOperations, Org.Omg.Components.CCMObject, Org.Omg.Components.CCMObjectOperations, Org.Omg.Components.Navigation, Org.Omg.Components.NavigationOperations, Org.Omg.Components.Receptacles, Org.Omg.Components.ReceptaclesOperations, Org.Omg.Components.Events, Org.Omg.Components.EventsOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
   {
   
      /// <summary>
      /// Returns the static array itself rather than a new one, so a caller that writes into the
      /// result changes the IDs seen by every instance of this class.
      /// </summary>
      public override string[] _Ids ()
      {
         return _ids_list;
      }
      

      /// <summary>
      /// The first entry is the repository ID of Client itself, followed by the four inherited
      /// component interfaces, so the list runs from the most derived type to its bases.
      /// </summary>
      private static string[] _ids_list = 
      {
         "IDL:ccm.telnovex.org/demo1/Client:1.0", 
         "IDL:omg.org/Components/CCMObject:1.0", 
         "IDL:omg.org/Components/Navigation:1.0", 
         "IDL:omg.org/Components/Receptacles:1.0", 
         "IDL:omg.org/Components/Events:1.0"
      };
      
      /// <summary>
      /// Passed to _Servant_PreInvoke by every operation, including the inherited ones, so a
      /// co-located servant is looked up against ClientOperations. Each local branch then casts the
      /// servant to whichever operations interface actually declares the method being called.
      /// </summary>
      private static System.Type _opsType = typeof(ClientOperations);
   
      
      /// <summary>
      /// Read-write attribute: on the wire the getter and setter are separate operations named
      /// _get_the_name and _set_the_name. A read followed by a write is therefore two independent
      /// round trips, with nothing making the pair atomic.
      /// </summary>
      public string the_name
      {
         // The getter shows in full the pattern every member below repeats. Later comments cover
         // only what differs: the operation name, the arguments written, the result read and the
         // user exceptions mapped.
         get
         {
            // The loop ends only by return or throw. A RemarshalException or a null servant sends
            // control round again, and each new pass builds a fresh request or borrows the servant
            // anew.
            for (;;) 
            {
               // Tested inside the loop, not once before it, so a retry can switch between the
               // remote path and the co-located path if the answer changes between attempts.
               if (!this._Is_Local())
               {
                   // Declared outside the try so the finally block can reach it. It stays null
                   // when _Request or _Invoke throws, and in that case _ReleaseReply is called
                   // with null.
                   Org.Omg.CORBA.Portable.InputStream _input = null;
                   try 
                   {
                      // The second argument true asks for a reply, making this a two-way call. The
                      // getter writes no arguments, so the stream goes to _Invoke exactly as
                      // _Request returned it.
                      Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_the_name", true);
                      // Sends the request and waits for the reply. A user-exception reply arrives
                      // as ApplicationException and a request to resend arrives as
                      // RemarshalException; the catch blocks below handle both.
                      _input = this._Invoke(_output);
                      // The string is read before finally runs, because a return value is
                      // evaluated before the finally block executes, so the reply stream is still
                      // open while it is read.
                      string _arg_ret = _input.Read_String();
                      return _arg_ret;
                   }
                   catch(Org.Omg.CORBA.Portable.RemarshalException) 
                   {
                      // The finally block runs before continue takes effect, so the reply from the
                      // failed attempt (or null) is released before the next attempt builds a new
                      // request.
                      continue;
                   }
                   catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                   {
                      // The attribute declares no user exceptions, so any repository ID that
                      // reaches this point is unexpected. It is folded into a CORBA UNKNOWN system
                      // exception whose message ends with that ID, e.g. "Unexpected User
                      // Exception: " followed by the ID string.
                      string _id = _ex.GetId();
                      throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                   }
                   finally 
                   {
                      // Runs on return, on retry and on every exception, so each pass releases
                      // exactly the reply it received, and never one left over from an earlier
                      // pass.
                      this._ReleaseReply(_input);
                   }
               }
               else
               {
                  // Asks the ORB for the co-located servant under the same operation name the
                  // remote path would send. A null result means no servant is available for a
                  // direct call.
                  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_the_name", _opsType);
                  if (_so == null) 
                  {
                     // Goes back to the top of the loop, where _Is_Local is asked again; this may
                     // now choose the remote path instead of retrying the local one.
                     continue;
                  }
                  try 
                  {
                     // Cast to ClientOperations because the_name is declared there. A servant that
                     // does not implement that interface throws InvalidCastException, and the
                     // finally block still pairs the borrow with _Servant_PostInvoke.
                     ClientOperations _self = (ClientOperations) _so.servant;
                     // A direct in-process call with no marshalling. Anything the servant throws
                     // propagates to the caller unchanged, since the ApplicationException mapping
                     // exists only on the remote path.
                     string _r = _self.the_name;
                     return _r;
                  }
                  finally
                  {
                     // Every non-null result of _Servant_PreInvoke is matched by exactly one
                     // _Servant_PostInvoke, whether the servant returns normally or throws.
                     _Servant_PostInvoke(_so);
                  }
               }
            }
         } 
         
         // Same loop as the getter, but the new value travels as the only argument and the reply
         // carries no result to read.
         set
         {
            for (;;) 
            {
               if (!this._Is_Local())
               {
                   Org.Omg.CORBA.Portable.InputStream _input = null;
                   try 
                   {
                      Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_set_the_name", true);
                      // value is written straight after the request header. On a retry the whole
                      // request is rebuilt, so value is written again into the new stream and is
                      // never appended to the old one.
                      _output.Write_String(value);
                      // The reply is still awaited even though nothing is read from it, so a
                      // failure on the server side reaches the caller as an exception.
                      _input = this._Invoke(_output);
                      return;
                   }
                   catch(Org.Omg.CORBA.Portable.RemarshalException) 
                   {
                      continue;
                   }
                   catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                   {
                      string _id = _ex.GetId();
                      // No user exceptions are declared for the setter either, so every repository
                      // ID ends in UNKNOWN.
                      throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                   }
                   finally 
                   {
                      this._ReleaseReply(_input);
                   }
               }
               else
               {
                  // The lookup uses the setter's own operation name, so local and remote calls are
                  // identified the same way.
                  Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_the_name", _opsType);
                  if (_so == null) 
                  {
                     continue;
                  }
                  try 
                  {
                     ClientOperations _self = (ClientOperations) _so.servant;
                     // The assignment sits inside the try, so _Servant_PostInvoke still runs if
                     // the servant's setter throws.
                     _self.the_name = value;
                     return;                  
                  }
                  finally
                  {
                     _Servant_PostInvoke(_so);
                  }
               }
            }
         }         
      }
   
      /// <summary>
      /// Sends a Display reference to the component. AlreadyConnected is its one declared user
      /// exception and the only repository ID that comes back in typed form; every other ID becomes
      /// UNKNOWN.
      /// </summary>
      public void Connect_To_Server (Display connexion)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("connect_to_server", true);
                    // DisplayHelper.Write marshals the reference in the form the server side reads
                    // with the matching Read. It is the only argument, so nothing else decides the
                    // byte order in the body.
                    DisplayHelper.Write(_output, connexion);
                    _input = this._Invoke(_output);
                    return;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    // Case choice: if the server raised AlreadyConnected, the IDs match, the
                    // helper unmarshals the exception body from the stream held by _ex, and that
                    // typed exception is thrown. If the server raised anything else, the test
                    // fails and control falls through to UNKNOWN.
                    if(_id.Equals(AlreadyConnectedHelper.Id()))
                      throw AlreadyConnectedHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("connect_to_server", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   ClientOperations _self = (ClientOperations) _so.servant;
                   // The servant receives the same Display reference the caller passed, without
                   // the round trip through DisplayHelper that the remote path makes.
                   _self.Connect_To_Server(connexion);
                   return;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Sends no arguments and returns the Display reference read from the reply. NoConnection is
      /// the one user exception mapped back to its typed form.
      /// </summary>
      public Display Disconnect_To_Server ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("disconnect_to_server", true);
                    _input = this._Invoke(_output);
                    // The reply is read through DisplayHelper rather than Read_Object, so the
                    // caller receives a Display and not an untyped object reference.
                    Display _arg_ret = DisplayHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    // Example: a server with no current connection answers with the NoConnection
                    // ID. The test succeeds, the body is read from _ex.GetInputStream(), and the
                    // caller catches NoConnection instead of UNKNOWN.
                    if(_id.Equals(NoConnectionHelper.Id()))
                      throw NoConnectionHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("disconnect_to_server", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   ClientOperations _self = (ClientOperations) _so.servant;
                   // The result is returned exactly as the servant produced it, null included; no
                   // helper runs on this path.
                   Display _r = _self.Disconnect_To_Server();
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
             }
         }
      }
   
      /// <summary>
      /// A query with no arguments and no declared user exceptions, so any ApplicationException
      /// surfaces as UNKNOWN and only system exceptions or a Display reach the caller.
      /// </summary>
      public Display Get_Connection_To_Server ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_connection_to_server", true);
                    _input = this._Invoke(_output);
                    // Read through DisplayHelper, like the result of Disconnect_To_Server, so both
                    // return the same typed reference form.
                    Display _arg_ret = DisplayHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_connection_to_server", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   ClientOperations _self = (ClientOperations) _so.servant;
                   Display _r = _self.Get_Connection_To_Server();
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// First of the operations inherited from CCMObject. The servant is still looked up through
      /// _opsType, ClientOperations, but the local call goes through CCMObjectOperations, where the
      /// method is declared.
      /// </summary>
      public Org.Omg.CORBA.IRObject Get_Component_Def ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_component_def", true);
                    _input = this._Invoke(_output);
                    // IRObjectHelper unmarshals the returned interface repository reference. Its
                    // type must match what the server wrote, or the reply is misread.
                    Org.Omg.CORBA.IRObject _arg_ret = Org.Omg.CORBA.IRObjectHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_component_def", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   // The cast targets CCMObjectOperations. Because _opsType names
                   // ClientOperations, which includes this interface, a servant that passes the
                   // lookup also passes this cast.
                   Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                   Org.Omg.CORBA.IRObject _r = _self.Get_Component_Def();
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Returns the home reference read through CCMHomeHelper. No user exceptions are declared, so
      /// every repository ID is folded into UNKNOWN.
      /// </summary>
      public Org.Omg.Components.CCMHome Get_CCM_Home ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_CCM_home", true);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.CCMHome _arg_ret = Org.Omg.Components.CCMHomeHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_CCM_home", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                   Org.Omg.Components.CCMHome _r = _self.Get_CCM_Home();
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Returns the component's key read through PrimaryKeyBaseHelper. NoKeyAvailable is the only
      /// user exception passed back in typed form.
      /// </summary>
      public Org.Omg.Components.PrimaryKeyBase Get_Primary_Key ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_primary_key", true);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.PrimaryKeyBase _arg_ret = Org.Omg.Components.PrimaryKeyBaseHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    // The one ID comparison here decides between a typed NoKeyAvailable and
                    // UNKNOWN. A reply carrying any other declared ID from the Client interface
                    // still ends as UNKNOWN, because this operation does not list it.
                    if(_id.Equals(NoKeyAvailableHelper.Id()))
                      throw NoKeyAvailableHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_primary_key", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                   Org.Omg.Components.PrimaryKeyBase _r = _self.Get_Primary_Key();
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// No arguments and no result. The call is still two-way, so an InvalidConfiguration
      /// rejection from the component reaches the caller instead of being dropped.
      /// </summary>
      public void Configuration_Complete ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("configuration_complete", true);
                    _input = this._Invoke(_output);
                    return;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    // InvalidConfiguration is read from the exception's own stream, not from
                    // _input, which is still null because _Invoke threw before assigning it.
                    if(_id.Equals(InvalidConfigurationHelper.Id()))
                      throw InvalidConfigurationHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("configuration_complete", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                   _self.Configuration_Complete();
                   return;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Sends no arguments and reads nothing back. A RemoveFailure raised by the component is
      /// rethrown typed; any other user exception ID becomes UNKNOWN.
      /// </summary>
      public void Remove ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("remove", true);
                    _input = this._Invoke(_output);
                    return;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    // A retried remove sends the request again in full. The loop keeps no record
                    // of whether an earlier attempt had already reached the target.
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    if(_id.Equals(RemoveFailureHelper.Id()))
                      throw RemoveFailureHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                   _self.Remove();
                   return;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Returns one structure describing all ports, read by ComponentPortDescriptionHelper. It has
      /// no arguments and no declared user exceptions.
      /// </summary>
      public Org.Omg.Components.ComponentPortDescription Get_All_Ports ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_all_ports", true);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.ComponentPortDescription _arg_ret = Org.Omg.Components.ComponentPortDescriptionHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_ports", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                   Org.Omg.Components.ComponentPortDescription _r = _self.Get_All_Ports();
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// First Navigation operation. The facet name goes out through FeatureNameHelper, and the
      /// result is read with Read_Object as an untyped reference that the caller narrows to the
      /// facet's interface itself.
      /// </summary>
      public Org.Omg.CORBA.Object Provide_Facet (string name)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("provide_facet", true);
                    // The name is marshalled as the FeatureName type rather than with
                    // Write_String; the helper defines its encoding, which must agree with the
                    // server's reader.
                    FeatureNameHelper.Write(_output, name);
                    _input = this._Invoke(_output);
                    Org.Omg.CORBA.Object _arg_ret = _input.Read_Object();
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    // InvalidName is mapped back typed; this is the same ID check
                    // Get_Named_Facets, Connect and the event operations below use for a bad port
                    // name.
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("provide_facet", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   // The cast targets NavigationOperations, where Provide_Facet is declared.
                   Org.Omg.Components.NavigationOperations _self = (Org.Omg.Components.NavigationOperations) _so.servant;
                   Org.Omg.CORBA.Object _r = _self.Provide_Facet(name);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Returns an array of facet descriptions read as a sequence by FacetDescriptionsHelper. The
      /// length comes from the reply, so it can be empty.
      /// </summary>
      public Org.Omg.Components.FacetDescription[] Get_All_Facets ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_all_facets", true);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.FacetDescription[] _arg_ret = Org.Omg.Components.FacetDescriptionsHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_facets", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.NavigationOperations _self = (Org.Omg.Components.NavigationOperations) _so.servant;
                   Org.Omg.Components.FacetDescription[] _r = _self.Get_All_Facets();
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// The names array is written as one sequence by NameListHelper, and the result array is read
      /// back the same way as in Get_All_Facets. InvalidName is the only typed user exception.
      /// </summary>
      public Org.Omg.Components.FacetDescription[] Get_Named_Facets (string[] names)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_named_facets", true);
                    // All names travel in a single request; the proxy sends no per-name calls, so
                    // the result reflects whatever the component returns for the whole list at
                    // once.
                    NameListHelper.Write(_output, names);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.FacetDescription[] _arg_ret = Org.Omg.Components.FacetDescriptionsHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_named_facets", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.NavigationOperations _self = (Org.Omg.Components.NavigationOperations) _so.servant;
                   Org.Omg.Components.FacetDescription[] _r = _self.Get_Named_Facets(names);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// The comparison is made by the target (or the local servant), not by comparing references
      /// inside this proxy. object_ref is written with Write_Object and the answer is read with
      /// Read_Boolean.
      /// </summary>
      public bool Same_Component (Org.Omg.CORBA.Object object_ref)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("same_component", true);
                    _output.Write_Object(object_ref);
                    _input = this._Invoke(_output);
                    // Read_Boolean consumes the single boolean the reply carries.
                    bool _arg_ret = _input.Read_Boolean();
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("same_component", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.NavigationOperations _self = (Org.Omg.Components.NavigationOperations) _so.servant;
                   bool _r = _self.Same_Component(object_ref);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// First Receptacles operation. It writes the receptacle name and then the object reference
      /// to plug in, and returns a Cookie that identifies the new connection in later calls such as
      /// Disconnect.
      /// </summary>
      public Org.Omg.Components.Cookie Connect (string name, Org.Omg.CORBA.Object connection)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("connect", true);
                    // The order of writes matters: the server reads the name first and the
                    // reference second, so swapping these two lines would shift every field it
                    // reads.
                    FeatureNameHelper.Write(_output, name);
                    _output.Write_Object(connection);
                    _input = this._Invoke(_output);
                    // CookieHelper reads the Cookie from the reply; the caller keeps it and passes
                    // it back to Disconnect to name this connection.
                    Org.Omg.Components.Cookie _arg_ret = CookieHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    // Four declared exceptions are tested in turn. Example: the server raises
                    // ExceededConnectionLimit, so the InvalidName, InvalidConnection and
                    // AlreadyConnected tests fail and the fourth matches. Each ID matches at most
                    // one helper, so the order of the tests does not change the outcome.
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    if(_id.Equals(InvalidConnectionHelper.Id()))
                      throw InvalidConnectionHelper.Read(_ex.GetInputStream());
                    if(_id.Equals(AlreadyConnectedHelper.Id()))
                      throw AlreadyConnectedHelper.Read(_ex.GetInputStream());
                    if(_id.Equals(ExceededConnectionLimitHelper.Id()))
                      throw ExceededConnectionLimitHelper.Read(_ex.GetInputStream());
                    // Any ID outside the four, such as NoConnection, which this operation does not
                    // declare, ends here as UNKNOWN.
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("connect", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   // The cast targets ReceptaclesOperations, where Connect is declared.
                   Org.Omg.Components.ReceptaclesOperations _self = (Org.Omg.Components.ReceptaclesOperations) _so.servant;
                   Org.Omg.Components.Cookie _r = _self.Connect(name, connection);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Undoes a connection named by receptacle name and Cookie, written in that order, and
      /// returns an object reference read with Read_Object. Four user exceptions are mapped back
      /// typed.
      /// </summary>
      public Org.Omg.CORBA.Object Disconnect (string name, Org.Omg.Components.Cookie ck)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("disconnect", true);
                    FeatureNameHelper.Write(_output, name);
                    // CookieHelper.Write sends the Cookie in the same form CookieHelper.Read gave
                    // it back from Connect or Subscribe.
                    CookieHelper.Write(_output, ck);
                    _input = this._Invoke(_output);
                    Org.Omg.CORBA.Object _arg_ret = _input.Read_Object();
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    if(_id.Equals(InvalidConnectionHelper.Id()))
                      throw InvalidConnectionHelper.Read(_ex.GetInputStream());
                    // CookieRequired and NoConnection are declared here but not for Connect; a
                    // given ID can be typed for one operation and UNKNOWN for another.
                    if(_id.Equals(CookieRequiredHelper.Id()))
                      throw CookieRequiredHelper.Read(_ex.GetInputStream());
                    if(_id.Equals(NoConnectionHelper.Id()))
                      throw NoConnectionHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("disconnect", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.ReceptaclesOperations _self = (Org.Omg.Components.ReceptaclesOperations) _so.servant;
                   Org.Omg.CORBA.Object _r = _self.Disconnect(name, ck);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Lists the connections of one receptacle. The name is written through FeatureNameHelper,
      /// and the array is read through ConnectionDescriptionsHelper, so its length comes from the
      /// reply.
      /// </summary>
      public Org.Omg.Components.ConnectionDescription[] Get_Connections (string name)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_connections", true);
                    FeatureNameHelper.Write(_output, name);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.ConnectionDescription[] _arg_ret = Org.Omg.Components.ConnectionDescriptionsHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    // InvalidName is the only typed exception; a receptacle with no connections
                    // yields an array from the reply, not an exception on this path.
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_connections", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.ReceptaclesOperations _self = (Org.Omg.Components.ReceptaclesOperations) _so.servant;
                   Org.Omg.Components.ConnectionDescription[] _r = _self.Get_Connections(name);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Returns descriptions of every receptacle, with no arguments and no declared user
      /// exceptions, read as a sequence by ReceptacleDescriptionsHelper.
      /// </summary>
      public Org.Omg.Components.ReceptacleDescription[] Get_All_Receptacles ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_all_receptacles", true);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.ReceptacleDescription[] _arg_ret = Org.Omg.Components.ReceptacleDescriptionsHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_receptacles", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.ReceptaclesOperations _self = (Org.Omg.Components.ReceptaclesOperations) _so.servant;
                   Org.Omg.Components.ReceptacleDescription[] _r = _self.Get_All_Receptacles();
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Like Get_All_Receptacles but limited to the names given. The list is written by
      /// NameListHelper, and InvalidName comes back typed.
      /// </summary>
      public Org.Omg.Components.ReceptacleDescription[] Get_Named_Receptacles (string[] names)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_named_receptacles", true);
                    NameListHelper.Write(_output, names);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.ReceptacleDescription[] _arg_ret = Org.Omg.Components.ReceptacleDescriptionsHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_named_receptacles", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.ReceptaclesOperations _self = (Org.Omg.Components.ReceptaclesOperations) _so.servant;
                   Org.Omg.Components.ReceptacleDescription[] _r = _self.Get_Named_Receptacles(names);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// First Events operation. It writes the sink name and returns the consumer reference read
      /// through EventConsumerBaseHelper; InvalidName is the only mapped user exception.
      /// </summary>
      public Org.Omg.Components.EventConsumerBase Get_Consumer (string sink_name)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_consumer", true);
                    FeatureNameHelper.Write(_output, sink_name);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.EventConsumerBase _arg_ret = Org.Omg.Components.EventConsumerBaseHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_consumer", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   // The cast targets EventsOperations, where every event-port method from here to
                   // the end is declared.
                   Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                   Org.Omg.Components.EventConsumerBase _r = _self.Get_Consumer(sink_name);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Writes the publisher port name and then the subscriber reference, in that order, and
      /// returns the Cookie that Unsubscribe later needs.
      /// </summary>
      public Org.Omg.Components.Cookie Subscribe (string publisher_name, Org.Omg.Components.EventConsumerBase subscriber)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("subscribe", true);
                    FeatureNameHelper.Write(_output, publisher_name);
                    // The subscriber is written with EventConsumerBaseHelper rather than
                    // Write_Object, matching how consumer references are read back in Get_Consumer
                    // and Unsubscribe.
                    EventConsumerBaseHelper.Write(_output, subscriber);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.Cookie _arg_ret = CookieHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    // Three declared exceptions. Example: a publisher already at its subscriber
                    // limit answers with ExceededConnectionLimit, the first two tests fail and the
                    // third matches. AlreadyConnected, which Connect maps, would become UNKNOWN
                    // here.
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    if(_id.Equals(InvalidConnectionHelper.Id()))
                      throw InvalidConnectionHelper.Read(_ex.GetInputStream());
                    if(_id.Equals(ExceededConnectionLimitHelper.Id()))
                      throw ExceededConnectionLimitHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("subscribe", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                   Org.Omg.Components.Cookie _r = _self.Subscribe(publisher_name, subscriber);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Removes the subscription identified by publisher name and Cookie and returns the consumer
      /// reference read from the reply. InvalidName and InvalidConnection are mapped back typed.
      /// </summary>
      public Org.Omg.Components.EventConsumerBase Unsubscribe (string publisher_name, Org.Omg.Components.Cookie ck)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("unsubscribe", true);
                    FeatureNameHelper.Write(_output, publisher_name);
                    // The Cookie must be the one Subscribe returned for this publisher port. The
                    // proxy sends it as given and leaves any mismatch for the component to report.
                    CookieHelper.Write(_output, ck);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.EventConsumerBase _arg_ret = Org.Omg.Components.EventConsumerBaseHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    if(_id.Equals(InvalidConnectionHelper.Id()))
                      throw InvalidConnectionHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("unsubscribe", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                   Org.Omg.Components.EventConsumerBase _r = _self.Unsubscribe(publisher_name, ck);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Attaches one consumer to an emitter port. It writes the name and then the consumer and
      /// expects an empty reply; three user exceptions come back typed.
      /// </summary>
      public void Connect_Consumer (string emitter_name, Org.Omg.Components.EventConsumerBase consumer)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("connect_consumer", true);
                    FeatureNameHelper.Write(_output, emitter_name);
                    EventConsumerBaseHelper.Write(_output, consumer);
                    // Waiting for the reply, although no result is read, lets AlreadyConnected
                    // reach the caller when the emitter already has a consumer.
                    _input = this._Invoke(_output);
                    return;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    // The order of these tests differs from Connect, but since IDs are distinct,
                    // the exception thrown depends only on which ID the server sent.
                    if(_id.Equals(AlreadyConnectedHelper.Id()))
                      throw AlreadyConnectedHelper.Read(_ex.GetInputStream());
                    if(_id.Equals(InvalidConnectionHelper.Id()))
                      throw InvalidConnectionHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("connect_consumer", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                   _self.Connect_Consumer(emitter_name, consumer);
                   return;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Detaches the consumer of the named source port and returns it, read through
      /// EventConsumerBaseHelper. InvalidName and NoConnection are mapped back typed.
      /// </summary>
      public Org.Omg.Components.EventConsumerBase Disconnect_Consumer (string source_name)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("disconnect_consumer", true);
                    FeatureNameHelper.Write(_output, source_name);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.EventConsumerBase _arg_ret = Org.Omg.Components.EventConsumerBaseHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    if(_id.Equals(NoConnectionHelper.Id()))
                      throw NoConnectionHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("disconnect_consumer", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                   Org.Omg.Components.EventConsumerBase _r = _self.Disconnect_Consumer(source_name);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Returns descriptions of all consumer ports, read as a sequence by
      /// ConsumerDescriptionsHelper; no arguments and no user exceptions are declared.
      /// </summary>
      public Org.Omg.Components.ConsumerDescription[] Get_All_Consumers ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_all_consumers", true);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.ConsumerDescription[] _arg_ret = Org.Omg.Components.ConsumerDescriptionsHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_consumers", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                   Org.Omg.Components.ConsumerDescription[] _r = _self.Get_All_Consumers();
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// The names list is written by NameListHelper and consumer descriptions are read back.
      /// InvalidName is the only typed user exception, as in the other Get_Named_ operations.
      /// </summary>
      public Org.Omg.Components.ConsumerDescription[] Get_Named_Consumers (string[] names)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_named_consumers", true);
                    NameListHelper.Write(_output, names);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.ConsumerDescription[] _arg_ret = Org.Omg.Components.ConsumerDescriptionsHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_named_consumers", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                   Org.Omg.Components.ConsumerDescription[] _r = _self.Get_Named_Consumers(names);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Returns descriptions of all emitter ports, read by EmitterDescriptionsHelper; any user
      /// exception ID ends as UNKNOWN.
      /// </summary>
      public Org.Omg.Components.EmitterDescription[] Get_All_Emitters ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_all_emitters", true);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.EmitterDescription[] _arg_ret = Org.Omg.Components.EmitterDescriptionsHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_emitters", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                   Org.Omg.Components.EmitterDescription[] _r = _self.Get_All_Emitters();
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Named variant of Get_All_Emitters: it sends the names sequence and maps InvalidName back
      /// typed.
      /// </summary>
      public Org.Omg.Components.EmitterDescription[] Get_Named_Emitters (string[] names)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_named_emitters", true);
                    NameListHelper.Write(_output, names);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.EmitterDescription[] _arg_ret = Org.Omg.Components.EmitterDescriptionsHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_named_emitters", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                   Org.Omg.Components.EmitterDescription[] _r = _self.Get_Named_Emitters(names);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Returns descriptions of all publisher ports, read by PublisherDescriptionsHelper, with no
      /// arguments and no declared user exceptions.
      /// </summary>
      public Org.Omg.Components.PublisherDescription[] Get_All_Publishers ()
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_all_publishers", true);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.PublisherDescription[] _arg_ret = Org.Omg.Components.PublisherDescriptionsHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_publishers", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                   Org.Omg.Components.PublisherDescription[] _r = _self.Get_All_Publishers();
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   
      /// <summary>
      /// Last of the named queries. It writes the names with NameListHelper, reads publisher
      /// descriptions, and maps only InvalidName. Like every member above, it repeats the whole
      /// request on RemarshalException and releases each reply in finally.
      /// </summary>
      public Org.Omg.Components.PublisherDescription[] Get_Named_Publishers (string[] names)
      {
         for (;;) 
         {
            if (!this._Is_Local())
             {
                 Org.Omg.CORBA.Portable.InputStream _input = null;
                 try 
                 {
                    Org.Omg.CORBA.Portable.OutputStream _output = this._Request("get_named_publishers", true);
                    NameListHelper.Write(_output, names);
                    _input = this._Invoke(_output);
                    Org.Omg.Components.PublisherDescription[] _arg_ret = Org.Omg.Components.PublisherDescriptionsHelper.Read(_input);
                    return _arg_ret;
                 }
                 catch(Org.Omg.CORBA.Portable.RemarshalException) 
                 {
                    continue;
                 }
                 catch(Org.Omg.CORBA.Portable.ApplicationException _ex) 
                 {
                    string _id = _ex.GetId();
                    if(_id.Equals(InvalidNameHelper.Id()))
                      throw InvalidNameHelper.Read(_ex.GetInputStream());
                    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                 }
                 finally 
                 {
                    this._ReleaseReply(_input);
                 }
             }
             else
             {
                Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_named_publishers", _opsType);
                if (_so == null) 
                {
                   continue;
                }
                try
                {
                   // Local path for the final operation: the servant is borrowed under
                   // get_named_publishers, cast to EventsOperations, called with the same names
                   // array, and released by _Servant_PostInvoke even if it throws.
                   Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                   Org.Omg.Components.PublisherDescription[] _r = _self.Get_Named_Publishers(names);
                   return _r;
                }
                finally
                {
                   _Servant_PostInvoke(_so);
                }
            }
         }
      }
   }
}
