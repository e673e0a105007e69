/*
 * Serves incoming remote requests for a component that holds a name, a connection to a Display
 * server, and the standard component ports for navigation, receptacles and events. A request
 * reaches _Invoke with its operation name. The static operationMap picks a stateless nested
 * operation object, and that object calls the matching private _invoke_ method on this servant.
 * Each _invoke_ method reads the arguments from the request stream in declaration order, calls the
 * abstract member a subclass implements, and writes either a normal reply with the result or an
 * exception reply for each exception it declares. The static constructor fills operationMap and
 * the repository id list once, and every instance shares them.
 */
using Org.Omg.Components;

namespace Org.TelnoVex.CCM.Demo1 {
    /// <summary>
    /// .NET serialization covers only instance state, so the static operation table and id list are
    /// not carried with a serialized object. The static constructor builds them again when the type
    /// is first used.
    /// </summary>
    [System.Serializable()]
    public abstract class ClientPOA : Org.Omg.PortableServer.Servant, ClientOperations, Org.Omg.Components.CCMObjectOperations, Org.Omg.Components.NavigationOperations, Org.Omg.Components.ReceptaclesOperations, Org.Omg.Components.EventsOperations, Org.Omg.CORBA.Portable.InvokeHandler {
        /// <summary>
        /// Holds the repository ids that _All_Interfaces reports, with the most derived Client id
        /// first and then the four component base interfaces. It is set once in the static
        /// constructor, and every caller receives this same array, so changing an element changes
        /// what every servant reports.
        /// </summary>
        private static string[] _ids_list;
        /// <summary>
        /// Maps each exact operation name, as it arrives in a request, to its dispatcher object. It
        /// is filled once in the static constructor and only read afterwards, so all instances and
        /// all request threads share one table without writing to it.
        /// </summary>
        private static System.Collections.Hashtable operationMap;
        /// <summary>
        /// Gets this servant's object reference and narrows it to the typed Client interface, so
        /// that local code can hand out a reference that remote callers can invoke.
        /// </summary>
        public virtual Client _This() {
            return ClientHelper.Narrow(this._This_Object());
        }
        /// <summary>
        /// Does the same narrowing as _This(), but passes the given ORB on to _This_Object(orb) to
        /// obtain the reference.
        /// </summary>
        public virtual Client _This(Org.Omg.CORBA.ORB orb) {
            return ClientHelper.Narrow(this._This_Object(orb));
        }
        /// <summary>
        /// The _get_the_name operation reads this property and _set_the_name writes it. Neither
        /// dispatcher catches any exception from the accessors, so an exception thrown here leaves
        /// _Invoke.
        /// </summary>
        public abstract string the_name {get; set;}
        /// <summary>
        /// If the implementation throws AlreadyConnected, the dispatcher sends it back as an
        /// exception reply. Any other exception propagates out of _Invoke.
        /// </summary>
        public abstract void Connect_To_Server(Display connexion);
        /// <summary>
        /// The returned Display is written into the reply with DisplayHelper. NoConnection is the
        /// only exception that becomes an exception reply.
        /// </summary>
        public abstract Display Disconnect_To_Server();
        /// <summary>
        /// The dispatcher declares no exception for this member, so any exception thrown here
        /// propagates out of _Invoke instead of producing a reply.
        /// </summary>
        public abstract Display Get_Connection_To_Server();
        /// <summary>
        /// Get_Component_Def, Get_CCM_Home and Get_All_Ports declare no exceptions to the
        /// dispatcher. Their results go straight into a normal reply through the matching helper.
        /// </summary>
        public abstract Org.Omg.CORBA.IRObject Get_Component_Def();
        public abstract Org.Omg.Components.CCMHome Get_CCM_Home();
        /// <summary>
        /// NoKeyAvailable thrown here becomes an exception reply. On success the key is written
        /// with PrimaryKeyBaseHelper.
        /// </summary>
        public abstract Org.Omg.Components.PrimaryKeyBase Get_Primary_Key();
        /// <summary>
        /// InvalidConfiguration thrown here becomes an exception reply. On success the reply
        /// carries no data.
        /// </summary>
        public abstract void Configuration_Complete();
        /// <summary>
        /// RemoveFailure thrown here becomes an exception reply. On success the reply carries no
        /// data.
        /// </summary>
        public abstract void Remove();
        public abstract Org.Omg.Components.ComponentPortDescription Get_All_Ports();
        /// <summary>
        /// InvalidName thrown here becomes an exception reply. The returned facet is written as a
        /// plain object reference.
        /// </summary>
        public abstract Org.Omg.CORBA.Object Provide_Facet(string name);
        public abstract Org.Omg.Components.FacetDescription[] Get_All_Facets();
        /// <summary>
        /// The names arrive as a name list. An InvalidName thrown here becomes an exception reply
        /// in place of the facet sequence.
        /// </summary>
        public abstract Org.Omg.Components.FacetDescription[] Get_Named_Facets(string[] names);
        /// <summary>
        /// The boolean result is written directly into the reply, and the dispatcher catches no
        /// exception for this member.
        /// </summary>
        public abstract bool Same_Component(Org.Omg.CORBA.Object object_ref);
        /// <summary>
        /// The dispatcher turns InvalidName, InvalidConnection, AlreadyConnected and
        /// ExceededConnectionLimit into exception replies. On success the returned Cookie is
        /// written with CookieHelper.
        /// </summary>
        public abstract Org.Omg.Components.Cookie Connect(string name, Org.Omg.CORBA.Object connection);
        /// <summary>
        /// The dispatcher turns InvalidName, InvalidConnection, CookieRequired and NoConnection
        /// into exception replies. On success the returned object is written as a plain reference.
        /// </summary>
        public abstract Org.Omg.CORBA.Object Disconnect(string name, Org.Omg.Components.Cookie ck);
        /// <summary>
        /// InvalidName thrown here becomes an exception reply. On success the connection sequence
        /// is written with ConnectionDescriptionsHelper.
        /// </summary>
        public abstract Org.Omg.Components.ConnectionDescription[] Get_Connections(string name);
        public abstract Org.Omg.Components.ReceptacleDescription[] Get_All_Receptacles();
        /// <summary>
        /// Like the other Get_Named_ members, only InvalidName is turned into an exception reply.
        /// The Get_All_ members declare nothing.
        /// </summary>
        public abstract Org.Omg.Components.ReceptacleDescription[] Get_Named_Receptacles(string[] names);
        /// <summary>
        /// InvalidName thrown here becomes an exception reply. On success the consumer is written
        /// with EventConsumerBaseHelper.
        /// </summary>
        public abstract Org.Omg.Components.EventConsumerBase Get_Consumer(string sink_name);
        /// <summary>
        /// The dispatcher turns InvalidName, InvalidConnection and ExceededConnectionLimit into
        /// exception replies. On success the returned Cookie is written into the reply.
        /// </summary>
        public abstract Org.Omg.Components.Cookie Subscribe(string publisher_name, Org.Omg.Components.EventConsumerBase subscriber);
        /// <summary>
        /// The dispatcher turns InvalidName and InvalidConnection into exception replies. On
        /// success the removed subscriber is written back.
        /// </summary>
        public abstract Org.Omg.Components.EventConsumerBase Unsubscribe(string publisher_name, Org.Omg.Components.Cookie ck);
        /// <summary>
        /// The dispatcher turns InvalidName, AlreadyConnected and InvalidConnection into exception
        /// replies. On success the reply carries no data.
        /// </summary>
        public abstract void Connect_Consumer(string emitter_name, Org.Omg.Components.EventConsumerBase consumer);
        /// <summary>
        /// The dispatcher turns InvalidName and NoConnection into exception replies. On success the
        /// consumer that was disconnected is written back.
        /// </summary>
        public abstract Org.Omg.Components.EventConsumerBase Disconnect_Consumer(string source_name);
        public abstract Org.Omg.Components.ConsumerDescription[] Get_All_Consumers();
        public abstract Org.Omg.Components.ConsumerDescription[] Get_Named_Consumers(string[] names);
        public abstract Org.Omg.Components.EmitterDescription[] Get_All_Emitters();
        public abstract Org.Omg.Components.EmitterDescription[] Get_Named_Emitters(string[] names);
        public abstract Org.Omg.Components.PublisherDescription[] Get_All_Publishers();
        public abstract Org.Omg.Components.PublisherDescription[] Get_Named_Publishers(string[] names);
        /// <summary>
        /// The result ignores poa and objectId, so every object served through this class reports
        /// the same repository ids, whatever its identity.
        /// </summary>
        public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId) {
            return _ids_list;
        }
        
        /// <summary>
        /// Finds the dispatcher for opName and runs it against this servant. For example, "connect"
        /// maps to Operation_Connect, which calls _invoke_Connect. A name that is not in the table
        /// raises BAD_OPERATION carrying that name, and this includes a name that differs only in
        /// letter case, such as "Connect".
        /// </summary>
        public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
            // Hashtable returns null for a missing key, and casting null yields null, so the check
            // below catches unknown names rather than this cast.
            AbstractOperation op = ((AbstractOperation)(operationMap[opName]));
            if ((op == null)) {
                throw new Org.Omg.CORBA.BAD_OPERATION(opName);
            }
            // Passes this instance as the target, because the dispatcher objects are shared and
            // hold no servant of their own.
            return op.invoke(this, _is, handler);
        }
        
        /// <summary>
        /// The attribute read takes no arguments, so nothing is read from _is. The value is fetched
        /// before the reply is created, so a throwing getter never leaves a half-built reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke__Get_The_Name(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            string _arg_the_name = this.the_name;
            _output = handler.CreateReply();
            // The name is written as the only body of the normal reply.
            _output.Write_String(_arg_the_name);
            return _output;
        }
        
        /// <summary>
        /// Reads the new value from the request, stores it, and returns an empty normal reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke__Set_The_Name(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string _arg_the_name = _is.Read_String();
            // The assignment happens before the reply is created, so the caller gets a reply only
            // after the setter has returned.
            this.the_name = _arg_the_name;
            _output = handler.CreateReply();
            return _output;
        }
        
        /// <summary>
        /// Reads a Display argument and asks the implementation to connect to it. AlreadyConnected
        /// becomes an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Connect_To_Server(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            Display _arg_connexion = Org.TelnoVex.CCM.Demo1.DisplayHelper.Read(_is);
            try {
                this.Connect_To_Server(_arg_connexion);
                // The normal reply is created only after the call returns, so a thrown
                // AlreadyConnected never has a normal reply started for it.
                _output = handler.CreateReply();
            }
            catch (Org.Omg.Components.AlreadyConnected _exception) {
                // An exception reply is created in place of the normal one, and the helper then
                // writes the exception into it.
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.AlreadyConnectedHelper.Write(_output, _exception);
                // The early return keeps the exception reply. The final return is reached only on
                // success.
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Takes no arguments, returns the Display that was disconnected, and reports NoConnection
        /// as an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Disconnect_To_Server(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            try {
                Display _arg_ret = this.Disconnect_To_Server();
                _output = handler.CreateReply();
                // The result is written after the reply header is created, and this order must
                // hold for every result write in this class.
                Org.TelnoVex.CCM.Demo1.DisplayHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.NoConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.NoConnectionHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Takes no arguments and writes the current Display into a normal reply. No exception is
        /// turned into an exception reply here.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_Connection_To_Server(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            Display _arg_ret = this.Get_Connection_To_Server();
            _output = handler.CreateReply();
            Org.TelnoVex.CCM.Demo1.DisplayHelper.Write(_output, _arg_ret);
            return _output;
        }
        
        /// <summary>
        /// Writes the component definition with IRObjectHelper. No exception is caught here.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_Component_Def(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            Org.Omg.CORBA.IRObject _arg_ret = this.Get_Component_Def();
            _output = handler.CreateReply();
            Org.Omg.CORBA.IRObjectHelper.Write(_output, _arg_ret);
            return _output;
        }
        
        /// <summary>
        /// Writes the home reference with CCMHomeHelper. No exception is caught here.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_CCM_Home(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            Org.Omg.Components.CCMHome _arg_ret = this.Get_CCM_Home();
            _output = handler.CreateReply();
            Org.Omg.Components.CCMHomeHelper.Write(_output, _arg_ret);
            return _output;
        }
        
        /// <summary>
        /// On success writes the key. NoKeyAvailable becomes an exception reply, written with its
        /// own helper.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_Primary_Key(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            try {
                Org.Omg.Components.PrimaryKeyBase _arg_ret = this.Get_Primary_Key();
                _output = handler.CreateReply();
                Org.Omg.Components.PrimaryKeyBaseHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.NoKeyAvailable _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.NoKeyAvailableHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Has no arguments and no result, so a successful call yields an empty normal reply.
        /// InvalidConfiguration becomes an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Configuration_Complete(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            try {
                this.Configuration_Complete();
                _output = handler.CreateReply();
            }
            catch (Org.Omg.Components.InvalidConfiguration _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConfigurationHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Has no arguments and no result. RemoveFailure becomes an exception reply, and anything
        /// else propagates out of _Invoke.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            try {
                this.Remove();
                _output = handler.CreateReply();
            }
            catch (Org.Omg.Components.RemoveFailure _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.RemoveFailureHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Writes the full port description with ComponentPortDescriptionHelper and catches no
        /// exception.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_All_Ports(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            Org.Omg.Components.ComponentPortDescription _arg_ret = this.Get_All_Ports();
            _output = handler.CreateReply();
            Org.Omg.Components.ComponentPortDescriptionHelper.Write(_output, _arg_ret);
            return _output;
        }
        
        /// <summary>
        /// Reads one feature name and returns the matching facet as an object reference.
        /// InvalidName becomes an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Provide_Facet(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string _arg_name = Org.Omg.Components.FeatureNameHelper.Read(_is);
            try {
                Org.Omg.CORBA.Object _arg_ret = this.Provide_Facet(_arg_name);
                _output = handler.CreateReply();
                // Write_Object writes the reference untyped, so the caller narrows it to the
                // facet's own interface.
                _output.Write_Object(_arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Writes every facet description as one sequence with FacetDescriptionsHelper, and catches
        /// no exception.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_All_Facets(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            Org.Omg.Components.FacetDescription[] _arg_ret = this.Get_All_Facets();
            _output = handler.CreateReply();
            Org.Omg.Components.FacetDescriptionsHelper.Write(_output, _arg_ret);
            return _output;
        }
        
        /// <summary>
        /// Reads a list of names and returns their facet descriptions. For example, a list with one
        /// unknown name leads to an InvalidName exception reply if the implementation throws it.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_Named_Facets(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string[] _arg_names = Org.Omg.Components.NameListHelper.Read(_is);
            try {
                Org.Omg.Components.FacetDescription[] _arg_ret = this.Get_Named_Facets(_arg_names);
                _output = handler.CreateReply();
                Org.Omg.Components.FacetDescriptionsHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Reads one object reference and replies with whether it denotes this same component.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Same_Component(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            Org.Omg.CORBA.Object _arg_object_ref = _is.Read_Object();
            bool _arg_ret = this.Same_Component(_arg_object_ref);
            _output = handler.CreateReply();
            _output.Write_Boolean(_arg_ret);
            return _output;
        }
        
        /// <summary>
        /// Reads a receptacle name and then an object reference, in that order because the
        /// arguments come off the stream sequentially. It then connects them and replies with the
        /// Cookie. If the implementation throws AlreadyConnected, the third catch below writes that
        /// exception into an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Connect(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string _arg_name = Org.Omg.Components.FeatureNameHelper.Read(_is);
            // This must stay after the name read. Swapping the two reads would decode the stream
            // in the wrong order.
            Org.Omg.CORBA.Object _arg_connection = _is.Read_Object();
            try {
                Org.Omg.Components.Cookie _arg_ret = this.Connect(_arg_name, _arg_connection);
                _output = handler.CreateReply();
                Org.Omg.Components.CookieHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                // Each declared exception gets its own exception reply, written by its own helper,
                // and the first matching catch handles it.
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.InvalidConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConnectionHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.AlreadyConnected _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.AlreadyConnectedHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.ExceededConnectionLimit _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.ExceededConnectionLimitHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Reads a receptacle name and then a Cookie, calls Disconnect, and replies with the object
        /// that was disconnected. Four declared exceptions each become an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Disconnect(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string _arg_name = Org.Omg.Components.FeatureNameHelper.Read(_is);
            // The Cookie is read through CookieHelper and follows the name on the stream.
            Org.Omg.Components.Cookie _arg_ck = Org.Omg.Components.CookieHelper.Read(_is);
            try {
                Org.Omg.CORBA.Object _arg_ret = this.Disconnect(_arg_name, _arg_ck);
                _output = handler.CreateReply();
                _output.Write_Object(_arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.InvalidConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConnectionHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.CookieRequired _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.CookieRequiredHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.NoConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.NoConnectionHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Reads one receptacle name and replies with its connection descriptions. InvalidName
        /// becomes an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_Connections(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string _arg_name = Org.Omg.Components.FeatureNameHelper.Read(_is);
            try {
                Org.Omg.Components.ConnectionDescription[] _arg_ret = this.Get_Connections(_arg_name);
                _output = handler.CreateReply();
                Org.Omg.Components.ConnectionDescriptionsHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Writes every receptacle description as one sequence and catches no exception.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_All_Receptacles(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            Org.Omg.Components.ReceptacleDescription[] _arg_ret = this.Get_All_Receptacles();
            _output = handler.CreateReply();
            Org.Omg.Components.ReceptacleDescriptionsHelper.Write(_output, _arg_ret);
            return _output;
        }
        
        /// <summary>
        /// Reads a name list and replies with the matching receptacle descriptions. InvalidName
        /// becomes an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_Named_Receptacles(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string[] _arg_names = Org.Omg.Components.NameListHelper.Read(_is);
            try {
                Org.Omg.Components.ReceptacleDescription[] _arg_ret = this.Get_Named_Receptacles(_arg_names);
                _output = handler.CreateReply();
                Org.Omg.Components.ReceptacleDescriptionsHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Reads a sink name and replies with its consumer. InvalidName becomes an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_Consumer(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string _arg_sink_name = Org.Omg.Components.FeatureNameHelper.Read(_is);
            try {
                Org.Omg.Components.EventConsumerBase _arg_ret = this.Get_Consumer(_arg_sink_name);
                _output = handler.CreateReply();
                Org.Omg.Components.EventConsumerBaseHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Reads a publisher name and then the subscribing consumer, subscribes it, and replies
        /// with a Cookie. Three declared exceptions become exception replies.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Subscribe(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string _arg_publisher_name = Org.Omg.Components.FeatureNameHelper.Read(_is);
            // The consumer is read after the publisher name, matching the argument order of
            // Subscribe.
            Org.Omg.Components.EventConsumerBase _arg_subscriber = Org.Omg.Components.EventConsumerBaseHelper.Read(_is);
            try {
                Org.Omg.Components.Cookie _arg_ret = this.Subscribe(_arg_publisher_name, _arg_subscriber);
                _output = handler.CreateReply();
                Org.Omg.Components.CookieHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.InvalidConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConnectionHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.ExceededConnectionLimit _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.ExceededConnectionLimitHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Reads a publisher name and then the Cookie from Subscribe, and replies with the consumer
        /// that was removed. InvalidName and InvalidConnection become exception replies.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Unsubscribe(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string _arg_publisher_name = Org.Omg.Components.FeatureNameHelper.Read(_is);
            Org.Omg.Components.Cookie _arg_ck = Org.Omg.Components.CookieHelper.Read(_is);
            try {
                Org.Omg.Components.EventConsumerBase _arg_ret = this.Unsubscribe(_arg_publisher_name, _arg_ck);
                _output = handler.CreateReply();
                Org.Omg.Components.EventConsumerBaseHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.InvalidConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConnectionHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Reads an emitter name and then a consumer, and connects them. On success the reply is
        /// empty. Three declared exceptions become exception replies.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Connect_Consumer(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string _arg_emitter_name = Org.Omg.Components.FeatureNameHelper.Read(_is);
            Org.Omg.Components.EventConsumerBase _arg_consumer = Org.Omg.Components.EventConsumerBaseHelper.Read(_is);
            try {
                this.Connect_Consumer(_arg_emitter_name, _arg_consumer);
                _output = handler.CreateReply();
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.AlreadyConnected _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.AlreadyConnectedHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.InvalidConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConnectionHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Reads a source name, disconnects its consumer, and replies with that consumer.
        /// InvalidName and NoConnection become exception replies.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Disconnect_Consumer(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string _arg_source_name = Org.Omg.Components.FeatureNameHelper.Read(_is);
            try {
                Org.Omg.Components.EventConsumerBase _arg_ret = this.Disconnect_Consumer(_arg_source_name);
                _output = handler.CreateReply();
                Org.Omg.Components.EventConsumerBaseHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            catch (Org.Omg.Components.NoConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.NoConnectionHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Writes every consumer description as one sequence and catches no exception.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_All_Consumers(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            Org.Omg.Components.ConsumerDescription[] _arg_ret = this.Get_All_Consumers();
            _output = handler.CreateReply();
            Org.Omg.Components.ConsumerDescriptionsHelper.Write(_output, _arg_ret);
            return _output;
        }
        
        /// <summary>
        /// Reads a name list and replies with the matching consumer descriptions. InvalidName
        /// becomes an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_Named_Consumers(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string[] _arg_names = Org.Omg.Components.NameListHelper.Read(_is);
            try {
                Org.Omg.Components.ConsumerDescription[] _arg_ret = this.Get_Named_Consumers(_arg_names);
                _output = handler.CreateReply();
                Org.Omg.Components.ConsumerDescriptionsHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Writes every emitter description as one sequence and catches no exception.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_All_Emitters(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            Org.Omg.Components.EmitterDescription[] _arg_ret = this.Get_All_Emitters();
            _output = handler.CreateReply();
            Org.Omg.Components.EmitterDescriptionsHelper.Write(_output, _arg_ret);
            return _output;
        }
        
        /// <summary>
        /// Reads a name list and replies with the matching emitter descriptions. InvalidName
        /// becomes an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_Named_Emitters(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string[] _arg_names = Org.Omg.Components.NameListHelper.Read(_is);
            try {
                Org.Omg.Components.EmitterDescription[] _arg_ret = this.Get_Named_Emitters(_arg_names);
                _output = handler.CreateReply();
                Org.Omg.Components.EmitterDescriptionsHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// Writes every publisher description as one sequence and catches no exception.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_All_Publishers(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            Org.Omg.Components.PublisherDescription[] _arg_ret = this.Get_All_Publishers();
            _output = handler.CreateReply();
            Org.Omg.Components.PublisherDescriptionsHelper.Write(_output, _arg_ret);
            return _output;
        }
        
        /// <summary>
        /// Reads a name list and replies with the matching publisher descriptions. InvalidName
        /// becomes an exception reply.
        /// </summary>
        private Org.Omg.CORBA.Portable.OutputStream _invoke_Get_Named_Publishers(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                        Org.Omg.CORBA.Portable.OutputStream _output;
            // Read in arguments
            string[] _arg_names = Org.Omg.Components.NameListHelper.Read(_is);
            try {
                Org.Omg.Components.PublisherDescription[] _arg_ret = this.Get_Named_Publishers(_arg_names);
                _output = handler.CreateReply();
                Org.Omg.Components.PublisherDescriptionsHelper.Write(_output, _arg_ret);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
                return _output;
            }
            return _output;
        }
        
        /// <summary>
        /// The constructor is protected, so only a derived servant can create an instance. It does
        /// no setup because all shared tables are static.
        /// </summary>
        protected ClientPOA() {
        }
        /// <summary>
        /// Runs once, before the type is first used, so both tables are complete before any _Invoke
        /// call can read them.
        /// </summary>
        static ClientPOA() {
            // The Client id comes first because _All_Interfaces reports the most derived interface
            // first, followed by the four base interfaces Client inherits.
            _ids_list = new string[] {"IDL:ccm.telnovex.org/demo1/Client:1.0", "IDL:omg.org/Components/CCMObject:1.0", "IDL:omg.org/Components/Navigation:1.0", "IDL:omg.org/Components/Receptacles:1.0", "IDL:omg.org/Components/Events:1.0"};
            // Holds 31 entries: the two attribute accessors plus one entry for each remote
            // operation that the abstract members define.
            operationMap = new System.Collections.Hashtable();
            // Attribute accessors arrive under the "_get_" and "_set_" prefixed names.
            // Hashtable.Add throws on a duplicate key, so registering any name twice would make
            // type initialization fail.
            operationMap.Add("_get_the_name", new Operation__Get_The_Name());
            operationMap.Add("_set_the_name", new Operation__Set_The_Name());
            operationMap.Add("connect_to_server", new Operation_Connect_To_Server());
            operationMap.Add("disconnect_to_server", new Operation_Disconnect_To_Server());
            operationMap.Add("get_connection_to_server", new Operation_Get_Connection_To_Server());
            operationMap.Add("get_component_def", new Operation_Get_Component_Def());
            // This key mixes letter case and must match the incoming operation name exactly,
            // because the default Hashtable comparison is case-sensitive.
            operationMap.Add("get_CCM_home", new Operation_Get_CCM_Home());
            operationMap.Add("get_primary_key", new Operation_Get_Primary_Key());
            operationMap.Add("configuration_complete", new Operation_Configuration_Complete());
            operationMap.Add("remove", new Operation_Remove());
            operationMap.Add("get_all_ports", new Operation_Get_All_Ports());
            operationMap.Add("provide_facet", new Operation_Provide_Facet());
            operationMap.Add("get_all_facets", new Operation_Get_All_Facets());
            operationMap.Add("get_named_facets", new Operation_Get_Named_Facets());
            operationMap.Add("same_component", new Operation_Same_Component());
            operationMap.Add("connect", new Operation_Connect());
            operationMap.Add("disconnect", new Operation_Disconnect());
            operationMap.Add("get_connections", new Operation_Get_Connections());
            operationMap.Add("get_all_receptacles", new Operation_Get_All_Receptacles());
            operationMap.Add("get_named_receptacles", new Operation_Get_Named_Receptacles());
            operationMap.Add("get_consumer", new Operation_Get_Consumer());
            operationMap.Add("subscribe", new Operation_Subscribe());
            operationMap.Add("unsubscribe", new Operation_Unsubscribe());
            operationMap.Add("connect_consumer", new Operation_Connect_Consumer());
            operationMap.Add("disconnect_consumer", new Operation_Disconnect_Consumer());
            operationMap.Add("get_all_consumers", new Operation_Get_All_Consumers());
            operationMap.Add("get_named_consumers", new Operation_Get_Named_Consumers());
            operationMap.Add("get_all_emitters", new Operation_Get_All_Emitters());
            operationMap.Add("get_named_emitters", new Operation_Get_Named_Emitters());
            operationMap.Add("get_all_publishers", new Operation_Get_All_Publishers());
            operationMap.Add("get_named_publishers", new Operation_Get_Named_Publishers());
        }
        /// <summary>
        /// Base of the stateless dispatcher objects. Each subclass forwards to one private _invoke_
        /// method, which it can reach because nested classes may call private members of ClientPOA.
        /// </summary>
        private abstract class AbstractOperation {
            public abstract Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler);
        }
        /// <summary>
        /// Receives the target servant on each call, so this single shared instance serves every
        /// ClientPOA object.
        /// </summary>
        private sealed class Operation__Get_The_Name : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke__Get_The_Name(_is, handler);
            }
        }
        private sealed class Operation__Set_The_Name : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke__Set_The_Name(_is, handler);
            }
        }
        /// <summary>
        /// Forwards connect_to_server requests. Argument decoding happens inside the target method,
        /// not here.
        /// </summary>
        private sealed class Operation_Connect_To_Server : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Connect_To_Server(_is, handler);
            }
        }
        private sealed class Operation_Disconnect_To_Server : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Disconnect_To_Server(_is, handler);
            }
        }
        private sealed class Operation_Get_Connection_To_Server : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_Connection_To_Server(_is, handler);
            }
        }
        private sealed class Operation_Get_Component_Def : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_Component_Def(_is, handler);
            }
        }
        private sealed class Operation_Get_CCM_Home : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_CCM_Home(_is, handler);
            }
        }
        private sealed class Operation_Get_Primary_Key : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_Primary_Key(_is, handler);
            }
        }
        private sealed class Operation_Configuration_Complete : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Configuration_Complete(_is, handler);
            }
        }
        private sealed class Operation_Remove : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Remove(_is, handler);
            }
        }
        private sealed class Operation_Get_All_Ports : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_All_Ports(_is, handler);
            }
        }
        private sealed class Operation_Provide_Facet : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Provide_Facet(_is, handler);
            }
        }
        private sealed class Operation_Get_All_Facets : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_All_Facets(_is, handler);
            }
        }
        private sealed class Operation_Get_Named_Facets : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_Named_Facets(_is, handler);
            }
        }
        private sealed class Operation_Same_Component : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Same_Component(_is, handler);
            }
        }
        /// <summary>
        /// Forwards connect requests. The decoding, the call and all four exception replies happen
        /// in _invoke_Connect.
        /// </summary>
        private sealed class Operation_Connect : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Connect(_is, handler);
            }
        }
        /// <summary>
        /// Forwards disconnect requests to _invoke_Disconnect, which reads the name and then the
        /// Cookie.
        /// </summary>
        private sealed class Operation_Disconnect : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Disconnect(_is, handler);
            }
        }
        private sealed class Operation_Get_Connections : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_Connections(_is, handler);
            }
        }
        private sealed class Operation_Get_All_Receptacles : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_All_Receptacles(_is, handler);
            }
        }
        private sealed class Operation_Get_Named_Receptacles : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_Named_Receptacles(_is, handler);
            }
        }
        private sealed class Operation_Get_Consumer : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_Consumer(_is, handler);
            }
        }
        /// <summary>
        /// Forwards subscribe requests to _invoke_Subscribe, which replies with the Cookie.
        /// </summary>
        private sealed class Operation_Subscribe : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Subscribe(_is, handler);
            }
        }
        private sealed class Operation_Unsubscribe : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Unsubscribe(_is, handler);
            }
        }
        private sealed class Operation_Connect_Consumer : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Connect_Consumer(_is, handler);
            }
        }
        /// <summary>
        /// Forwards disconnect_consumer requests to _invoke_Disconnect_Consumer.
        /// </summary>
        private sealed class Operation_Disconnect_Consumer : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Disconnect_Consumer(_is, handler);
            }
        }
        private sealed class Operation_Get_All_Consumers : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_All_Consumers(_is, handler);
            }
        }
        private sealed class Operation_Get_Named_Consumers : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_Named_Consumers(_is, handler);
            }
        }
        private sealed class Operation_Get_All_Emitters : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_All_Emitters(_is, handler);
            }
        }
        private sealed class Operation_Get_Named_Emitters : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_Named_Emitters(_is, handler);
            }
        }
        private sealed class Operation_Get_All_Publishers : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_All_Publishers(_is, handler);
            }
        }
        /// <summary>
        /// Forwards get_named_publishers requests. Every dispatcher class has the same shape, so
        /// adding an operation needs a private _invoke_ method, a class like this one, and a
        /// matching entry in the static constructor.
        /// </summary>
        private sealed class Operation_Get_Named_Publishers : AbstractOperation {
            public override Org.Omg.CORBA.Portable.OutputStream invoke(ClientPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
                return target._invoke_Get_Named_Publishers(_is, handler);
            }
        }
    }
}
