/*
 * Client-side proxy for a CORBA component that implements Server and the standard component
 * interfaces. Each public member either marshals a request through the ObjectImpl base and decodes
 * the reply, or, when _Is_Local reports a servant in the same process, calls that servant directly
 * without marshaling. Every member runs the same loop. A RemarshalException on the remote path
 * rebuilds and resends the request, and a null ServantObject on the local path starts the loop
 * again. On the remote path, declared user exceptions are rebuilt from the reply stream by
 * repository id, and every other user exception id becomes CORBA UNKNOWN. The two static fields
 * are shared by all instances: one answers _Ids, and the other is passed to every local
 * pre-invoke.
 */
namespace Org.TelnoVex.CCM.Demo1 {
    /// <summary>
    /// Implements the Server operations plus the CCMObject, Navigation, Receptacles and Events
    /// operation sets. It holds no per-reference state of its own, so every call depends on
    /// whatever target the inherited ObjectImpl has been bound to.
    /// </summary>
    [System.Serializable]
    public class _ServerStub : Org.Omg.CORBA.Portable.ObjectImpl, Server, ServerOperations, Org.Omg.Components.CCMObject, Org.Omg.Components.CCMObjectOperations, Org.Omg.Components.Navigation, Org.Omg.Components.NavigationOperations, Org.Omg.Components.Receptacles, Org.Omg.Components.ReceptaclesOperations, Org.Omg.Components.Events, Org.Omg.Components.EventsOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity {
        /// <summary>
        /// Repository ids reported by _Ids, with the Server interface first and the four component
        /// base interfaces after it. The same array instance is returned to every caller without
        /// copying, so a caller that changes an element changes it for all stubs.
        /// </summary>
        private static string[] ids = { "IDL:ccm.telnovex.org/demo1/Server:1.0", "IDL:omg.org/Components/CCMObject:1.0", "IDL:omg.org/Components/Navigation:1.0", "IDL:omg.org/Components/Receptacles:1.0", "IDL:omg.org/Components/Events:1.0" };
        /// <summary>
        /// Passed as the expected type to every _Servant_PreInvoke call. It stays ServerOperations
        /// even for operations declared on CCMObject, Navigation, Receptacles or Events. After
        /// pre-invoke, each method casts the servant to whichever operations interface declares the
        /// method it forwards.
        /// </summary>
        private static System.Type _opsClass = typeof(ServerOperations);

        /// <summary>
        /// Does no setup. All per-reference state lives in the ObjectImpl base, so the members
        /// below only work once that base has a target.
        /// </summary>
        public _ServerStub() {
        }

        /// <summary>
        /// Returns the shared static id array itself, not a copy.
        /// </summary>
        public override string[] _Ids() {
            return ids;
        }


        /// <summary>
        /// Read-write attribute mapped to two separate wire operations, "_get_the_name" and
        /// "_set_the_name", each with its own remote and local path.
        /// </summary>
        public string the_name {
            get {
                // The loop ends only by returning or throwing. A RemarshalException or a null
                // ServantObject sends control back here so the local-or-remote choice is made
                // again.
                while (true) {
                    // The choice is re-evaluated on every pass, so one retry can take the remote
                    // path and the next the local path.
                    if (!_Is_Local()) {
                        Org.Omg.CORBA.Portable.InputStream input = null;
                        try {
                            // The operation string must match the server's operation name exactly,
                            // case included. The second argument asks for a reply, since the
                            // attribute value comes back in it.
                            Org.Omg.CORBA.Portable.OutputStream output = _Request("_get_the_name", true);
                            // Sends the request and waits for the reply stream. A user exception
                            // in the reply arrives here as ApplicationException, and a
                            // RemarshalException means the request must be built again from
                            // scratch.
                            input = _Invoke(output);
                            // The reply body is just the string, so one Read_String consumes it.
                            string value = input.Read_String();
                            return value;
                        } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                            // Retries with a fresh OutputStream on the next pass. The discarded
                            // one is not reused, because the request has to be marshaled again.
                            continue;
                        } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                            // The attribute declares no user exceptions, so no id is compared.
                            // Whatever id the server sent is kept only as text in the UNKNOWN
                            // message.
                            string _id = error.GetId();
                            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                        } finally {
                            // Runs on success, on retry and on exception. When _Invoke threw
                            // before returning, input is still null and null is what gets
                            // released.
                            _ReleaseReply(input);
                        }
                    } else {
                        // Asks the base for the in-process servant under the operation name and
                        // the shared operations type. A null result means no servant is available
                        // for a direct call.
                        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_the_name", _opsClass);
                        if (_so == null)
                            continue;
                        // Reads the attribute straight from the servant object, so the string is
                        // not marshaled or copied through a stream.
                        ServerOperations _self = (ServerOperations) _so.servant;
                        try {
                            // Any exception the servant throws propagates unchanged. The UNKNOWN
                            // mapping exists only on the remote path.
                            return _self.the_name;
                        } finally {
                            // Must pair with every successful pre-invoke, even when the servant
                            // throws, so it sits in a finally block.
                            _Servant_PostInvoke(_so);
                        }
                    }
                }
            }
            // Mirrors the getter, but sends the new value and discards the reply body, which
            // carries no data for a void attribute write.
            set {
                while (true) {
                    if (!_Is_Local()) {
                        Org.Omg.CORBA.Portable.InputStream input = null;
                        try {
                            // A reply is still requested even though nothing is read from it, so
                            // server-side failures reach the caller instead of being lost.
                            Org.Omg.CORBA.Portable.OutputStream output = _Request("_set_the_name", true);
                            // The value is written after the request header. The server reads
                            // exactly one string as the argument.
                            output.Write_String(value);
                            input = _Invoke(output);
                            // Returning inside the try still runs the finally, which releases the
                            // reply that _Invoke produced.
                            return;
                        } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                            continue;
                        } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                            string _id = error.GetId();
                            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                        } finally {
                            _ReleaseReply(input);
                        }
                    } else {
                        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_the_name", _opsClass);
                        if (_so == null)
                            continue;
                        ServerOperations _self = (ServerOperations) _so.servant;
                        try {
                            // Assigns directly on the servant, so the new name takes effect before
                            // this setter returns.
                            _self.the_name = value;
                        } finally {
                            _Servant_PostInvoke(_so);
                        }
                        // Reached only after the finally has run post-invoke. Without this return,
                        // the while loop would set the attribute again.
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// Returns the Display reference that the server hands out under "provide_for_clients". The
        /// operation takes no arguments, so only the request header is sent.
        /// </summary>
        public Display Provide_For_Clients() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        // The operation name is lower case on the wire, while the C# method uses
                        // capitalised words. The string, not the method name, is what the server
                        // matches.
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("provide_for_clients", true);
                        input = _Invoke(output);
                        // DisplayHelper.Read decodes an object reference from the reply, so the
                        // result is typed as Display without a separate narrow here.
                        Display __result = DisplayHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // No user exception is declared for this operation, so every user
                        // exception id ends here as UNKNOWN.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    // Pre-invoke uses the same operation string as the remote path.
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("provide_for_clients", _opsClass);
                    if (_so == null)
                        continue;
                    // Provide_For_Clients is declared on ServerOperations, so the servant is cast
                    // to that type.
                    ServerOperations _self = (ServerOperations) _so.servant;
                    try {
                        // The local call returns the servant's own Display object, with no
                        // reference marshaling in between.
                        return _self.Provide_For_Clients();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Fetches the component's interface repository definition as an IRObject. The request
        /// carries no arguments.
        /// </summary>
        public Org.Omg.CORBA.IRObject Get_Component_Def() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_component_def", true);
                        input = _Invoke(output);
                        // The IRObject helper decodes the reference. The caller still has to
                        // narrow it if a more specific definition type is needed.
                        Org.Omg.CORBA.IRObject __result = Org.Omg.CORBA.IRObjectHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // Declares no user exceptions, so any id becomes UNKNOWN.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_component_def", _opsClass);
                    if (_so == null)
                        continue;
                    // The servant is cast to CCMObjectOperations, the interface that declares this
                    // method, even though pre-invoke was given ServerOperations as its type.
                    Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                    try {
                        return _self.Get_Component_Def();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Returns the home that manages this component. The operation string "get_CCM_home" keeps
        /// mixed case, which the server must match exactly.
        /// </summary>
        public Org.Omg.Components.CCMHome Get_CCM_Home() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_CCM_home", true);
                        input = _Invoke(output);
                        // CCMHomeHelper.Read turns the reply's object reference into a typed home
                        // reference.
                        Org.Omg.Components.CCMHome __result = Org.Omg.Components.CCMHomeHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_CCM_home", _opsClass);
                    if (_so == null)
                        continue;
                    // Cast to CCMObjectOperations, which declares Get_CCM_Home.
                    Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                    try {
                        return _self.Get_CCM_Home();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Fetches the component's primary key. The server may refuse with NoKeyAvailable, which is
        /// the one user exception this method recognises.
        /// </summary>
        public Org.Omg.Components.PrimaryKeyBase Get_Primary_Key() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_primary_key", true);
                        input = _Invoke(output);
                        // The key comes back as a PrimaryKeyBase value, and its concrete type is
                        // whatever the helper decodes.
                        Org.Omg.Components.PrimaryKeyBase __result = Org.Omg.Components.PrimaryKeyBaseHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // Only an exact id match selects the NoKeyAvailable branch. The helper
                        // then reads the exception body from the stream the ApplicationException
                        // carries.
                        if (_id.Equals(Org.Omg.Components.NoKeyAvailableHelper.Id()))
                            throw Org.Omg.Components.NoKeyAvailableHelper.Read(error.GetInputStream());
                        // Any other id, including one from a different key-related exception,
                        // becomes UNKNOWN with that id in the message.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_primary_key", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                    try {
                        // Locally, the servant throws NoKeyAvailable itself, so no id comparison
                        // is needed on this path.
                        return _self.Get_Primary_Key();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Tells the component that configuration has finished. Nothing is returned, but
        /// InvalidConfiguration may be raised.
        /// </summary>
        public void Configuration_Complete() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("configuration_complete", true);
                        // The reply is awaited but not read. Success is signalled just by _Invoke
                        // returning normally.
                        input = _Invoke(output);
                        return;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // An InvalidConfiguration reply is rebuilt into that exception type from
                        // the reply stream. Every other id becomes UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidConfigurationHelper.Id()))
                            throw Org.Omg.Components.InvalidConfigurationHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("configuration_complete", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                    try {
                        // A servant exception leaves through the finally, so post-invoke still
                        // runs before it propagates.
                        _self.Configuration_Complete();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                    // Ends the loop after a local call completes. Without it, the operation would
                    // be performed a second time.
                    return;
                }
            }
        }


        /// <summary>
        /// Asks the component to remove itself. RemoveFailure is the one user exception turned back
        /// into its own type.
        /// </summary>
        public void Remove() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        // The request has no arguments, so only the operation name "remove"
                        // identifies it.
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("remove", true);
                        input = _Invoke(output);
                        return;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // A RemoveFailure reply is decoded from the ApplicationException stream
                        // and thrown in place of the generic exception.
                        if (_id.Equals(Org.Omg.Components.RemoveFailureHelper.Id()))
                            throw Org.Omg.Components.RemoveFailureHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                    try {
                        // Calls Remove on the in-process servant. Its exceptions reach the caller
                        // unchanged.
                        _self.Remove();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                    // Leaves the loop once the local remove has run, the same as the remote path's
                    // return.
                    return;
                }
            }
        }


        /// <summary>
        /// Collects every port description in one reply. The request carries no arguments.
        /// </summary>
        public Org.Omg.Components.ComponentPortDescription Get_All_Ports() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_all_ports", true);
                        input = _Invoke(output);
                        // The helper decodes a single ComponentPortDescription value covering all
                        // port kinds.
                        Org.Omg.Components.ComponentPortDescription __result = Org.Omg.Components.ComponentPortDescriptionHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // No user exception is declared, so any id becomes UNKNOWN.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_ports", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.CCMObjectOperations _self = (Org.Omg.Components.CCMObjectOperations) _so.servant;
                    try {
                        return _self.Get_All_Ports();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Returns the facet registered under a name. The result is a plain CORBA Object that the
        /// caller narrows to the facet's type.
        /// </summary>
        public Org.Omg.CORBA.Object Provide_Facet(string name) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("provide_facet", true);
                        // The name is marshaled through FeatureNameHelper, which defines its wire
                        // form, instead of through a plain Write_String.
                        Org.Omg.Components.FeatureNameHelper.Write(output, name);
                        input = _Invoke(output);
                        // Read_Object returns an untyped reference, so no facet type is checked
                        // here.
                        Org.Omg.CORBA.Object __result = input.Read_Object();
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // InvalidName is raised for a name the component does not know. Only that
                        // id is rebuilt, and all others become UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("provide_facet", _opsClass);
                    if (_so == null)
                        continue;
                    // Provide_Facet is declared on NavigationOperations, so the servant is cast to
                    // that interface.
                    Org.Omg.Components.NavigationOperations _self = (Org.Omg.Components.NavigationOperations) _so.servant;
                    try {
                        return _self.Provide_Facet(name);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Describes all facets in one reply. The request carries no arguments.
        /// </summary>
        public Org.Omg.Components.FacetDescription[] Get_All_Facets() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_all_facets", true);
                        input = _Invoke(output);
                        // FacetDescriptionsHelper.Read decodes a length-prefixed sequence into an
                        // array, which may be empty if the component has no facets.
                        Org.Omg.Components.FacetDescription[] __result = Org.Omg.Components.FacetDescriptionsHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // No user exception is declared, so any id becomes UNKNOWN.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_facets", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.NavigationOperations _self = (Org.Omg.Components.NavigationOperations) _so.servant;
                    try {
                        return _self.Get_All_Facets();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Describes only the facets listed in names. InvalidName is the one declared failure.
        /// </summary>
        public Org.Omg.Components.FacetDescription[] Get_Named_Facets(string[] names) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_named_facets", true);
                        // The names array is written as a sequence by NameListHelper, in the given
                        // order and keeping any duplicates.
                        Org.Omg.Components.NameListHelper.Write(output, names);
                        input = _Invoke(output);
                        Org.Omg.Components.FacetDescription[] __result = Org.Omg.Components.FacetDescriptionsHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // Decodes InvalidName from the reply stream. Any other id becomes UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_named_facets", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.NavigationOperations _self = (Org.Omg.Components.NavigationOperations) _so.servant;
                    try {
                        // The same names array object is passed to the servant, with no marshaling
                        // or copy in between.
                        return _self.Get_Named_Facets(names);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Asks the server whether object_ref denotes the same component. Only a boolean comes
        /// back.
        /// </summary>
        public bool Same_Component(Org.Omg.CORBA.Object object_ref) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("same_component", true);
                        // The reference is marshaled with Write_Object, so the server compares the
                        // reference it receives, not the local C# object.
                        output.Write_Object(object_ref);
                        input = _Invoke(output);
                        // The reply body is one boolean.
                        bool __result = input.Read_Boolean();
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // No user exception is declared, so any id becomes UNKNOWN.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("same_component", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.NavigationOperations _self = (Org.Omg.Components.NavigationOperations) _so.servant;
                    try {
                        // Locally, object_ref goes to the servant as the same C# reference.
                        return _self.Same_Component(object_ref);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Connects an object to a named receptacle and returns a Cookie that later identifies this
        /// connection to Disconnect.
        /// </summary>
        public Org.Omg.Components.Cookie Connect(string name, Org.Omg.CORBA.Object connection) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("connect", true);
                        // Arguments are written in declaration order, name then connection. The
                        // server reads them in that order, so swapping the two writes would
                        // corrupt both.
                        Org.Omg.Components.FeatureNameHelper.Write(output, name);
                        output.Write_Object(connection);
                        input = _Invoke(output);
                        Org.Omg.Components.Cookie __result = Org.Omg.Components.CookieHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // Four user exceptions are declared. The id is compared against each in
                        // turn and the first match is rebuilt from the reply stream. For example,
                        // connecting a second object to a receptacle that refuses it can come back
                        // as AlreadyConnected.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.InvalidConnectionHelper.Id()))
                            throw Org.Omg.Components.InvalidConnectionHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.AlreadyConnectedHelper.Id()))
                            throw Org.Omg.Components.AlreadyConnectedHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.ExceededConnectionLimitHelper.Id()))
                            throw Org.Omg.Components.ExceededConnectionLimitHelper.Read(error.GetInputStream());
                        // Reached only when none of the four ids matched.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("connect", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.ReceptaclesOperations _self = (Org.Omg.Components.ReceptaclesOperations) _so.servant;
                    try {
                        // Cast to ReceptaclesOperations, which declares Connect.
                        return _self.Connect(name, connection);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Removes a receptacle connection identified by name and cookie, and returns the object
        /// that had been connected.
        /// </summary>
        public Org.Omg.CORBA.Object Disconnect(string name, Org.Omg.Components.Cookie ck) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("disconnect", true);
                        // The name is marshaled first and then the cookie through CookieHelper,
                        // matching the parameter order the server reads.
                        Org.Omg.Components.FeatureNameHelper.Write(output, name);
                        Org.Omg.Components.CookieHelper.Write(output, ck);
                        input = _Invoke(output);
                        // The disconnected object comes back as an untyped reference.
                        Org.Omg.CORBA.Object __result = input.Read_Object();
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // Checks the four declared ids in order. CookieRequired and NoConnection
                        // are specific to disconnecting, and any unmatched id becomes UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.InvalidConnectionHelper.Id()))
                            throw Org.Omg.Components.InvalidConnectionHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.CookieRequiredHelper.Id()))
                            throw Org.Omg.Components.CookieRequiredHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.NoConnectionHelper.Id()))
                            throw Org.Omg.Components.NoConnectionHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("disconnect", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.ReceptaclesOperations _self = (Org.Omg.Components.ReceptaclesOperations) _so.servant;
                    try {
                        // Locally, the same Cookie object the caller passed reaches the servant.
                        return _self.Disconnect(name, ck);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Lists the current connections of one receptacle. The result array may be empty if
        /// nothing is connected.
        /// </summary>
        public Org.Omg.Components.ConnectionDescription[] Get_Connections(string name) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_connections", true);
                        Org.Omg.Components.FeatureNameHelper.Write(output, name);
                        input = _Invoke(output);
                        // ConnectionDescriptionsHelper.Read decodes the sequence into an array.
                        Org.Omg.Components.ConnectionDescription[] __result = Org.Omg.Components.ConnectionDescriptionsHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // InvalidName is raised for an unknown receptacle name. Any other id
                        // becomes UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_connections", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.ReceptaclesOperations _self = (Org.Omg.Components.ReceptaclesOperations) _so.servant;
                    try {
                        return _self.Get_Connections(name);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Describes every receptacle of the component. The request carries no arguments.
        /// </summary>
        public Org.Omg.Components.ReceptacleDescription[] Get_All_Receptacles() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_all_receptacles", true);
                        input = _Invoke(output);
                        Org.Omg.Components.ReceptacleDescription[] __result = Org.Omg.Components.ReceptacleDescriptionsHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // No user exception is declared, so any id becomes UNKNOWN.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_receptacles", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.ReceptaclesOperations _self = (Org.Omg.Components.ReceptaclesOperations) _so.servant;
                    try {
                        return _self.Get_All_Receptacles();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Describes only the receptacles named in names. InvalidName is the one declared failure.
        /// </summary>
        public Org.Omg.Components.ReceptacleDescription[] Get_Named_Receptacles(string[] names) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_named_receptacles", true);
                        // The names sequence is written the same way as for the facet and consumer
                        // lookups.
                        Org.Omg.Components.NameListHelper.Write(output, names);
                        input = _Invoke(output);
                        Org.Omg.Components.ReceptacleDescription[] __result = Org.Omg.Components.ReceptacleDescriptionsHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // Decodes InvalidName from the reply stream. Other ids become UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_named_receptacles", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.ReceptaclesOperations _self = (Org.Omg.Components.ReceptaclesOperations) _so.servant;
                    try {
                        return _self.Get_Named_Receptacles(names);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Returns the event consumer behind the named sink, typed as EventConsumerBase.
        /// </summary>
        public Org.Omg.Components.EventConsumerBase Get_Consumer(string sink_name) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_consumer", true);
                        // The sink name uses the same FeatureNameHelper encoding as every other
                        // port name.
                        Org.Omg.Components.FeatureNameHelper.Write(output, sink_name);
                        input = _Invoke(output);
                        Org.Omg.Components.EventConsumerBase __result = Org.Omg.Components.EventConsumerBaseHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // InvalidName is the one declared failure. Other ids become UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_consumer", _opsClass);
                    if (_so == null)
                        continue;
                    // Event operations are declared on EventsOperations, so the servant is cast to
                    // that interface.
                    Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                    try {
                        return _self.Get_Consumer(sink_name);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Subscribes a consumer to a named publisher port and returns a Cookie that Unsubscribe
        /// needs later.
        /// </summary>
        public Org.Omg.Components.Cookie Subscribe(string publisher_name, Org.Omg.Components.EventConsumerBase subscriber) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("subscribe", true);
                        // The publisher name goes first, then the consumer reference through
                        // EventConsumerBaseHelper, in parameter order.
                        Org.Omg.Components.FeatureNameHelper.Write(output, publisher_name);
                        Org.Omg.Components.EventConsumerBaseHelper.Write(output, subscriber);
                        input = _Invoke(output);
                        Org.Omg.Components.Cookie __result = Org.Omg.Components.CookieHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // Three declared ids are checked in order: InvalidName, InvalidConnection,
                        // then ExceededConnectionLimit. AlreadyConnected is not among them for
                        // this operation, so it would become UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.InvalidConnectionHelper.Id()))
                            throw Org.Omg.Components.InvalidConnectionHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.ExceededConnectionLimitHelper.Id()))
                            throw Org.Omg.Components.ExceededConnectionLimitHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("subscribe", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                    try {
                        return _self.Subscribe(publisher_name, subscriber);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Ends a subscription identified by publisher name and cookie, and returns the consumer
        /// that was subscribed.
        /// </summary>
        public Org.Omg.Components.EventConsumerBase Unsubscribe(string publisher_name, Org.Omg.Components.Cookie ck) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("unsubscribe", true);
                        Org.Omg.Components.FeatureNameHelper.Write(output, publisher_name);
                        // The cookie must be the one Subscribe returned. It is sent after the
                        // name.
                        Org.Omg.Components.CookieHelper.Write(output, ck);
                        input = _Invoke(output);
                        Org.Omg.Components.EventConsumerBase __result = Org.Omg.Components.EventConsumerBaseHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // InvalidName and InvalidConnection are the two declared failures. Any
                        // other id becomes UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.InvalidConnectionHelper.Id()))
                            throw Org.Omg.Components.InvalidConnectionHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("unsubscribe", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                    try {
                        return _self.Unsubscribe(publisher_name, ck);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Attaches a consumer to a named emitter port. It returns nothing, but has three declared
        /// failures.
        /// </summary>
        public void Connect_Consumer(string emitter_name, Org.Omg.Components.EventConsumerBase consumer) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("connect_consumer", true);
                        // The emitter name is written first, then the consumer reference, matching
                        // the order the server reads.
                        Org.Omg.Components.FeatureNameHelper.Write(output, emitter_name);
                        Org.Omg.Components.EventConsumerBaseHelper.Write(output, consumer);
                        // Success is indicated by _Invoke returning, since the reply body is
                        // empty.
                        input = _Invoke(output);
                        return;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // The ids are checked in the order InvalidName, AlreadyConnected,
                        // InvalidConnection. This differs from Connect's order but not in effect,
                        // since at most one can match.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.AlreadyConnectedHelper.Id()))
                            throw Org.Omg.Components.AlreadyConnectedHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.InvalidConnectionHelper.Id()))
                            throw Org.Omg.Components.InvalidConnectionHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("connect_consumer", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                    try {
                        _self.Connect_Consumer(emitter_name, consumer);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                    // Returns after the local call so the loop does not connect the consumer
                    // again.
                    return;
                }
            }
        }


        /// <summary>
        /// Detaches whatever consumer is on the named source and returns it.
        /// </summary>
        public Org.Omg.Components.EventConsumerBase Disconnect_Consumer(string source_name) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("disconnect_consumer", true);
                        Org.Omg.Components.FeatureNameHelper.Write(output, source_name);
                        input = _Invoke(output);
                        // The returned consumer is decoded as EventConsumerBase.
                        Org.Omg.Components.EventConsumerBase __result = Org.Omg.Components.EventConsumerBaseHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // InvalidName covers an unknown port, and NoConnection covers a port with
                        // nothing attached. Other ids become UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        if (_id.Equals(Org.Omg.Components.NoConnectionHelper.Id()))
                            throw Org.Omg.Components.NoConnectionHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("disconnect_consumer", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                    try {
                        return _self.Disconnect_Consumer(source_name);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Describes every event sink of the component. The request carries no arguments.
        /// </summary>
        public Org.Omg.Components.ConsumerDescription[] Get_All_Consumers() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_all_consumers", true);
                        input = _Invoke(output);
                        // ConsumerDescriptionsHelper.Read decodes the sequence into an array,
                        // possibly empty.
                        Org.Omg.Components.ConsumerDescription[] __result = Org.Omg.Components.ConsumerDescriptionsHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // No user exception is declared, so any id becomes UNKNOWN.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_consumers", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                    try {
                        return _self.Get_All_Consumers();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Describes only the sinks named in names. InvalidName is the one declared failure.
        /// </summary>
        public Org.Omg.Components.ConsumerDescription[] Get_Named_Consumers(string[] names) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_named_consumers", true);
                        Org.Omg.Components.NameListHelper.Write(output, names);
                        input = _Invoke(output);
                        Org.Omg.Components.ConsumerDescription[] __result = Org.Omg.Components.ConsumerDescriptionsHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // Decodes InvalidName from the reply stream. Other ids become UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_named_consumers", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                    try {
                        return _self.Get_Named_Consumers(names);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Describes every emitter port. The request carries no arguments.
        /// </summary>
        public Org.Omg.Components.EmitterDescription[] Get_All_Emitters() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_all_emitters", true);
                        input = _Invoke(output);
                        Org.Omg.Components.EmitterDescription[] __result = Org.Omg.Components.EmitterDescriptionsHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // No user exception is declared, so any id becomes UNKNOWN.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_emitters", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                    try {
                        return _self.Get_All_Emitters();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Describes only the emitters named in names. InvalidName is the one declared failure.
        /// </summary>
        public Org.Omg.Components.EmitterDescription[] Get_Named_Emitters(string[] names) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_named_emitters", true);
                        Org.Omg.Components.NameListHelper.Write(output, names);
                        input = _Invoke(output);
                        Org.Omg.Components.EmitterDescription[] __result = Org.Omg.Components.EmitterDescriptionsHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // Decodes InvalidName from the reply stream. Other ids become UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_named_emitters", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                    try {
                        return _self.Get_Named_Emitters(names);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Describes every publisher port. The request carries no arguments.
        /// </summary>
        public Org.Omg.Components.PublisherDescription[] Get_All_Publishers() {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_all_publishers", true);
                        input = _Invoke(output);
                        // PublisherDescriptionsHelper.Read decodes the sequence into an array,
                        // possibly empty.
                        Org.Omg.Components.PublisherDescription[] __result = Org.Omg.Components.PublisherDescriptionsHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // No user exception is declared, so any id becomes UNKNOWN.
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_all_publishers", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                    try {
                        return _self.Get_All_Publishers();
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }


        /// <summary>
        /// Describes only the publishers named in names. It follows the same pattern as the other
        /// named lookups.
        /// </summary>
        public Org.Omg.Components.PublisherDescription[] Get_Named_Publishers(string[] names) {
            while (true) {
                if (!_Is_Local()) {
                    Org.Omg.CORBA.Portable.InputStream input = null;
                    try {
                        Org.Omg.CORBA.Portable.OutputStream output = _Request("get_named_publishers", true);
                        // The names are written as one sequence before the request is sent.
                        Org.Omg.Components.NameListHelper.Write(output, names);
                        input = _Invoke(output);
                        Org.Omg.Components.PublisherDescription[] __result = Org.Omg.Components.PublisherDescriptionsHelper.Read(input);
                        return __result;
                    } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                        continue;
                    } catch (Org.Omg.CORBA.Portable.ApplicationException error) {
                        string _id = error.GetId();
                        // Decodes InvalidName from the reply stream. Other ids become UNKNOWN.
                        if (_id.Equals(Org.Omg.Components.InvalidNameHelper.Id()))
                            throw Org.Omg.Components.InvalidNameHelper.Read(error.GetInputStream());
                        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
                    } finally {
                        _ReleaseReply(input);
                    }
                } else {
                    Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("get_named_publishers", _opsClass);
                    if (_so == null)
                        continue;
                    Org.Omg.Components.EventsOperations _self = (Org.Omg.Components.EventsOperations) _so.servant;
                    try {
                        // The local path forwards the names array unchanged to the servant's
                        // EventsOperations implementation.
                        return _self.Get_Named_Publishers(names);
                    } finally {
                        _Servant_PostInvoke(_so);
                    }
                }
            }
        }
    }
}
