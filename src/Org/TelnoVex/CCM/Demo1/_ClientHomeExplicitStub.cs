/*
 * Client-side stub for the explicit client home. Each method either sends a request through the
 * ORB when the target is remote, or calls the servant directly when _Is_Local reports it is in the
 * same process. Both paths sit inside an endless loop that exits only by returning or throwing. A
 * RemarshalException on the remote path, or a null servant from _Servant_PreInvoke on the local
 * path, sends control back round to try again and re-check locality. Remote replies are released
 * in a finally block, and locally fetched servants are handed back through _Servant_PostInvoke.
 */
namespace Org.TelnoVex.CCM.Demo1 {
  using Org.Omg.CORBA;
  using Org.Omg.Components;

  [System.Serializable()]
  public class _ClientHomeExplicitStub : Org.Omg.CORBA.Portable.ObjectImpl, ClientHomeExplicit, ClientHomeExplicitOperations, Org.Omg.Components.CCMHome, Org.Omg.Components.CCMHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity {

    /// <summary>
    /// Repository ids reported through _Ids: the home's own interface first, then the standard
    /// CCMHome interface it also implements.
    /// </summary>
    private static string[] _ids_list = new string[] {"IDL:ccm.telnovex.org/demo1/ClientHomeExplicit:1.0", "IDL:omg.org/Components/CCMHome:1.0"};

    /// <summary>
    /// Passed to _Servant_PreInvoke as the expected operations type on the local path.
    /// </summary>
    private static System.Type _opsType = typeof(ClientHomeExplicitOperations);
    // Methods
    public override string[] _Ids() {
      return _ids_list;
    }
  public Org.Omg.CORBA.IRObject Get_Component_Def()
  {
            while(true) if(! _Is_Local())
                    { 
                            Org.Omg.CORBA.Portable.InputStream _is = null;
                            // A RemarshalException restarts the loop and resends the whole
                            // request, and the finally block releases the reply stream before each
                            // retry or exit.
                            try {
                                    // The true flag asks for a reply. The operation takes no
                                    // arguments, so nothing is written between creating the
                                    // request and invoking it.
                                    Org.Omg.CORBA.Portable.OutputStream _os = _Request("get_component_def", true);
                                    _is = _Invoke(_os);
                                    Org.Omg.CORBA.IRObject _ret = Org.Omg.CORBA.IRObjectHelper.Read(_is);
                                    return _ret;
                            }
                            catch(Org.Omg.CORBA.Portable.ApplicationException _ex) { 
                                    // get_component_def declares no user exceptions, so any
                                    // application exception is reported as CORBA UNKNOWN carrying
                                    // its repository id.
                                    string _id = _ex.GetId();
				    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id); 
			    }
                            catch(Org.Omg.CORBA.Portable.RemarshalException _rm) { continue; }
                            finally {
                                    _ReleaseReply(_is);
                            }
                    } else {
                            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_component_def", _opsType);
                            // A null servant means the local call cannot go ahead now, so the loop
                            // goes round again and re-checks _Is_Local instead of failing.
                            if (null == _so) { continue; }
                            try {
                                    // The servant is cast to CCMHomeOperations, so the local
                                    // object must implement that interface. An exception from the
                                    // servant's method passes through after _Servant_PostInvoke
                                    // runs.
                                    Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
                                    Org.Omg.CORBA.IRObject _ret = _self.Get_Component_Def();
                                    return _ret;
                            }
                            finally {
                                    _Servant_PostInvoke(_so);
                            }
                    }
    }
  /// <summary>
  /// Same remote and local retry pattern as Get_Component_Def, applied to the get_home_def
  /// operation.
  /// </summary>
  public Org.Omg.CORBA.IRObject Get_Home_Def()
  {
            while(true) if(! _Is_Local())
                    { 
                            Org.Omg.CORBA.Portable.InputStream _is = null;
                            try {
                                    Org.Omg.CORBA.Portable.OutputStream _os = _Request("get_home_def", true);
                                    _is = _Invoke(_os);
                                    Org.Omg.CORBA.IRObject _ret = Org.Omg.CORBA.IRObjectHelper.Read(_is);
                                    return _ret;
                            }
                            catch(Org.Omg.CORBA.Portable.ApplicationException _ex) { 
                                    string _id = _ex.GetId();
				    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id); 
			    }
                            catch(Org.Omg.CORBA.Portable.RemarshalException _rm) { continue; }
                            finally {
                                    _ReleaseReply(_is);
                            }
                    } else {
                            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_home_def", _opsType);
                            if (null == _so) { continue; }
                            try {
                                    Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
                                    Org.Omg.CORBA.IRObject _ret = _self.Get_Home_Def();
                                    return _ret;
                            }
                            finally {
                                    _Servant_PostInvoke(_so);
                            }
                    }
    }
  public void Remove_Component(Org.Omg.Components.CCMObject comp)
  {
            while(true) if(! _Is_Local())
                    { 
                            Org.Omg.CORBA.Portable.InputStream _is = null;
                            try {
                                    Org.Omg.CORBA.Portable.OutputStream _os = _Request("remove_component", true);
                                    // The component reference is the only argument and must be
                                    // written into the request before _Invoke sends it.
                                    Org.Omg.Components.CCMObjectHelper.Write(_os, comp);

                                    _is = _Invoke(_os);
                                    
                                    // There is no result to read; the reply stream is released by
                                    // the finally block.
                                    return;
                            }
                            catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
                            {
                                    string _id = _ex.GetId();
                                    // RemoveFailure is the only declared user exception. When the
                                    // reply's id matches, the exception is rebuilt from the reply
                                    // stream and thrown, and any other id becomes UNKNOWN.
                                    if (_id.Equals(Org.Omg.Components.RemoveFailureHelper.Id()))
                                        throw Org.Omg.Components.RemoveFailureHelper.Read(_ex.GetInputStream());
			    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id); 
			    }
                            catch(Org.Omg.CORBA.Portable.RemarshalException _rm) { continue; }
                            finally {
                                    _ReleaseReply(_is);
                            }
                    } else {
                            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove_component", _opsType);
                            if (null == _so) { continue; }
                            try {
                                    Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
                                    _self.Remove_Component(comp);
                            }
                            finally {
                                    _Servant_PostInvoke(_so);
                            }
                            // Reached only when the servant call returns normally. The return sits
                            // after the finally block, so _Servant_PostInvoke has already run.
                            return;
                    }
    }
  /// <summary>
  /// Like Remove_Component, with the same RemoveFailure mapping, but with no argument to marshal.
  /// </summary>
  public void Remove_Home()
  {
            while(true) if(! _Is_Local())
                    { 
                            Org.Omg.CORBA.Portable.InputStream _is = null;
                            try {
                                    Org.Omg.CORBA.Portable.OutputStream _os = _Request("remove_home", true);

                                    _is = _Invoke(_os);
                                    
                                    return;
                            }
                            catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
                            {
                                    string _id = _ex.GetId();
                                    if (_id.Equals(Org.Omg.Components.RemoveFailureHelper.Id()))
                                        throw Org.Omg.Components.RemoveFailureHelper.Read(_ex.GetInputStream());
			    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id); 
			    }
                            catch(Org.Omg.CORBA.Portable.RemarshalException _rm) { continue; }
                            finally {
                                    _ReleaseReply(_is);
                            }
                    } else {
                            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove_home", _opsType);
                            if (null == _so) { continue; }
                            try {
                                    Org.Omg.Components.CCMHomeOperations _self = (Org.Omg.Components.CCMHomeOperations) _so.servant;
                                    _self.Remove_Home();
                            }
                            finally {
                                    _Servant_PostInvoke(_so);
                            }
                            return;
                    }
    }
  }
}
