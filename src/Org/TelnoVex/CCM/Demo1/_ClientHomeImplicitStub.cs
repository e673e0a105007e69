/*
 * Client-side stub for the implicit client home, which takes no keys. Create returns a typed
 * Client, and Create_Component returns the generic CCMObject. Each method sends a request when
 * _Is_Local is false and calls the servant directly otherwise. The loop runs again on a
 * RemarshalException or a null servant and ends only by returning or throwing.
 */
namespace Org.TelnoVex.CCM.Demo1 {
  using Org.Omg.CORBA;
  using Org.Omg.Components;

  [System.Serializable()]
  public class _ClientHomeImplicitStub : Org.Omg.CORBA.Portable.ObjectImpl, ClientHomeImplicit, ClientHomeImplicitOperations, Org.Omg.Components.KeylessCCMHome, Org.Omg.Components.KeylessCCMHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity {

    /// <summary>
    /// Repository ids reported through _Ids: the demo home interface first, then the standard
    /// KeylessCCMHome interface.
    /// </summary>
    private static string[] _ids_list = new string[] {"IDL:ccm.telnovex.org/demo1/ClientHomeImplicit:1.0", "IDL:omg.org/Components/KeylessCCMHome:1.0"};

    private static System.Type _opsType = typeof(ClientHomeImplicitOperations);
    // Methods
    public override string[] _Ids() {
      return _ids_list;
    }
  public Client Create()
  {
            while(true) if(! _Is_Local())
                    { 
                            Org.Omg.CORBA.Portable.InputStream _is = null;
                            try {
                                    Org.Omg.CORBA.Portable.OutputStream _os = _Request("create", true);
                                    _is = _Invoke(_os);
                                    // The reply body is the new component reference, unmarshalled
                                    // as a Client through its helper.
                                    Client _ret = ClientHelper.Read(_is);
                                    return _ret;
                            }
                            catch(Org.Omg.CORBA.Portable.ApplicationException _ex) { 
                                    string _id = _ex.GetId();
                                    // CreateFailure is the only user exception mapped back to its
                                    // own type; every other id is turned into UNKNOWN.
                                    if (_id.Equals(Org.Omg.Components.CreateFailureHelper.Id()))
                                        throw Org.Omg.Components.CreateFailureHelper.Read(_ex.GetInputStream());
				    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id); 
			    }
                            catch(Org.Omg.CORBA.Portable.RemarshalException _rm) { continue; }
                            finally {
                                    // Runs on return, on the UNKNOWN or CreateFailure throw, and
                                    // before a remarshal retry, so the reply stream is released
                                    // each time.
                                    _ReleaseReply(_is);
                            }
                    } else {
                            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create", _opsType);
                            // A null servant sends the loop round again, re-checking whether the
                            // target is still local.
                            if (null == _so) { continue; }
                            try {
                                    // The servant must implement ClientHomeImplicitOperations for
                                    // this cast. The typed Create then runs directly, without
                                    // marshalling.
                                    ClientHomeImplicitOperations _self = (ClientHomeImplicitOperations) _so.servant;
                                    Client _ret = _self.Create();
                                    return _ret;
                            }
                            finally {
                                    _Servant_PostInvoke(_so);
                            }
                    }
    }
  /// <summary>
  /// Differs from Create only in the operation name sent, the result being read as a plain
  /// CCMObject, and the interface the local servant is cast to.
  /// </summary>
  public Org.Omg.Components.CCMObject Create_Component()
  {
            while(true) if(! _Is_Local())
                    { 
                            Org.Omg.CORBA.Portable.InputStream _is = null;
                            try {
                                    Org.Omg.CORBA.Portable.OutputStream _os = _Request("create_component", true);
                                    _is = _Invoke(_os);
                                    Org.Omg.Components.CCMObject _ret = Org.Omg.Components.CCMObjectHelper.Read(_is);
                                    return _ret;
                            }
                            catch(Org.Omg.CORBA.Portable.ApplicationException _ex) { 
                                    string _id = _ex.GetId();
                                    if (_id.Equals(Org.Omg.Components.CreateFailureHelper.Id()))
                                        throw Org.Omg.Components.CreateFailureHelper.Read(_ex.GetInputStream());
				    throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id); 
			    }
                            catch(Org.Omg.CORBA.Portable.RemarshalException _rm) { continue; }
                            finally {
                                    _ReleaseReply(_is);
                            }
                    } else {
                            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create_component", _opsType);
                            if (null == _so) { continue; }
                            try {
                                    // Cast to the keyless-home interface rather than the
                                    // demo-specific one, since Create_Component is declared on
                                    // KeylessCCMHomeOperations.
                                    Org.Omg.Components.KeylessCCMHomeOperations _self = (Org.Omg.Components.KeylessCCMHomeOperations) _so.servant;
                                    Org.Omg.Components.CCMObject _ret = _self.Create_Component();
                                    return _ret;
                            }
                            finally {
                                    _Servant_PostInvoke(_so);
                            }
                    }
    }
  }
}
