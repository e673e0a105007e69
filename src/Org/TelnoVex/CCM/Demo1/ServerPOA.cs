/*
 * Receives remote requests for a Server component and turns each one into a call on an abstract
 * method that a subclass implements. _Invoke looks the operation name up in a static table that
 * the static constructor fills once. Each entry is a small stateless nested object whose Invoke
 * forwards to a private _Invoke_ method on the target servant. That method reads the arguments
 * from the request stream in order, calls the abstract operation, then asks the response handler
 * for a reply stream and writes the result into it. Declared CCM user exceptions are caught and
 * written into an exception reply; any other exception leaves _Invoke uncaught.
 */
namespace Org.TelnoVex.CCM.Demo1 {
    using System;
    using System.Collections;
    using Org.Omg.CORBA;
    using Org.Omg.Components;
    using Org.Omg.PortableServer;
    using Org.Omg.CORBA.Portable;
    
    
    /// <summary>
    /// Abstract servant base. A subclass supplies the_name and the 27 abstract operations, while
    /// this class handles dispatch, reply marshalling and the list of repository IDs it reports. It
    /// implements InvokeHandler, which is how requests reach _Invoke. The only constructor is
    /// protected and empty, so every instance is a subclass and no state is set up here.
    /// </summary>
    [System.Serializable()]
    public abstract class ServerPOA : Org.Omg.PortableServer.Servant, ServerOperations, Org.Omg.Components.CCMObjectOperations, Org.Omg.Components.NavigationOperations, Org.Omg.Components.ReceptaclesOperations, Org.Omg.Components.EventsOperations, Org.Omg.CORBA.Portable.InvokeHandler {
        
        // Private fields
        private static string[] _ids_list = new string[] {"IDL:ccm.telnovex.org/demo1/Server:1.0", "IDL:omg.org/Components/CCMObject:1.0", "IDL:omg.org/Components/Navigation:1.0", "IDL:omg.org/Components/Receptacles:1.0", "IDL:omg.org/Components/Events:1.0"};
        
        // Constructors
        protected ServerPOA() {
        }
        
        // Operations
        public abstract string the_name {
            // Read remotely through the _get_the_name operation, whose reply body is just the
            // string this getter returns.
            get;
            // Written remotely through _set_the_name, which reads one string from the request and
            // sends an empty reply once this setter returns.
            set;
        }
        
        /// <summary>
        /// Gets this servant's object reference from the Servant base's _This_Object and converts
        /// it to the Server type with ServerHelper.Narrow.
        /// </summary>
        public virtual Server _This() {
            return ServerHelper.Narrow(this._This_Object());
        }
        
        /// <summary>
        /// Same as the parameterless form, except that orb is passed through to _This_Object.
        /// </summary>
        public virtual Server _This(Org.Omg.CORBA.ORB orb) {
            return ServerHelper.Narrow(this._This_Object(orb));
        }
        
        /// <summary>
        /// Reports the Server repository ID first, followed by the four CCM interface IDs. poa and
        /// objectId are ignored, so every instance of every subclass reports the same list. The
        /// same static array instance is returned on each call, so a caller that changed an element
        /// would change it for all later callers.
        /// </summary>
        public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId) {
            return _ids_list;
        }
        
        /// <summary>
        /// The one Server-specific operation besides the_name. Its result is sent with
        /// DisplayHelper.Write, and no user exception is mapped for it, so anything thrown here
        /// leaves _Invoke uncaught.
        /// </summary>
        public abstract Display Provide_For_Clients();
        
        /// <summary>
        /// Of Get_Component_Def through Remove, only Get_Primary_Key, Configuration_Complete and
        /// Remove have a user exception turned into an exception reply: NoKeyAvailable,
        /// InvalidConfiguration and RemoveFailure respectively.
        /// </summary>
        public abstract Org.Omg.CORBA.IRObject Get_Component_Def();
        
        public abstract Org.Omg.Components.CCMHome Get_CCM_Home();
        
        public abstract Org.Omg.Components.PrimaryKeyBase Get_Primary_Key();
        
        /// <summary>
        /// Returning normally sends an empty reply. Throwing InvalidConfiguration sends that
        /// exception back to the caller.
        /// </summary>
        public abstract void Configuration_Complete();
        
        public abstract void Remove();
        
        /// <summary>
        /// No exception is mapped for this operation. The whole description goes out as one value
        /// through ComponentPortDescriptionHelper.
        /// </summary>
        public abstract Org.Omg.Components.ComponentPortDescription Get_All_Ports();
        
        /// <summary>
        /// An InvalidName thrown here becomes the caller's exception. A returned reference is sent
        /// with Write_Object rather than a typed helper.
        /// </summary>
        public abstract Org.Omg.CORBA.Object Provide_Facet(string name);
        
        /// <summary>
        /// Across facets, receptacles, consumers, emitters and publishers, each Get_All_ query
        /// reads no arguments and maps no user exception. Each Get_Named_ counterpart reads a name
        /// list and maps InvalidName.
        /// </summary>
        public abstract Org.Omg.Components.FacetDescription[] Get_All_Facets();
        
        public abstract Org.Omg.Components.FacetDescription[] Get_Named_Facets(string[] names);
        
        /// <summary>
        /// No user exception is mapped for this operation, so it either returns a boolean or fails
        /// out of _Invoke.
        /// </summary>
        public abstract bool Same_Component(Org.Omg.CORBA.Object object_ref);
        
        /// <summary>
        /// Connect may throw InvalidName, InvalidConnection, AlreadyConnected or
        /// ExceededConnectionLimit, and each is sent back as itself. The Cookie it returns has the
        /// same type that Disconnect later reads as its second argument.
        /// </summary>
        public abstract Org.Omg.Components.Cookie Connect(string name, Org.Omg.CORBA.Object connection);
        
        /// <summary>
        /// Disconnect maps InvalidName, InvalidConnection, CookieRequired and NoConnection. The
        /// object it returns is written with Write_Object.
        /// </summary>
        public abstract Org.Omg.CORBA.Object Disconnect(string name, Org.Omg.Components.Cookie ck);
        
        /// <summary>
        /// Only InvalidName is mapped for this operation. The result is written as a sequence
        /// through ConnectionDescriptionsHelper.
        /// </summary>
        public abstract Org.Omg.Components.ConnectionDescription[] Get_Connections(string name);
        
        public abstract Org.Omg.Components.ReceptacleDescription[] Get_All_Receptacles();
        
        public abstract Org.Omg.Components.ReceptacleDescription[] Get_Named_Receptacles(string[] names);
        
        /// <summary>
        /// Only InvalidName is mapped for this operation. The consumer it returns is marshalled
        /// with EventConsumerBaseHelper.
        /// </summary>
        public abstract Org.Omg.Components.EventConsumerBase Get_Consumer(string sink_name);
        
        /// <summary>
        /// Subscribe maps InvalidName, InvalidConnection and ExceededConnectionLimit. Its Cookie is
        /// the type Unsubscribe reads back.
        /// </summary>
        public abstract Org.Omg.Components.Cookie Subscribe(string publisher_name, Org.Omg.Components.EventConsumerBase subscriber);
        
        /// <summary>
        /// Unsubscribe maps InvalidName and InvalidConnection only.
        /// </summary>
        public abstract Org.Omg.Components.EventConsumerBase Unsubscribe(string publisher_name, Org.Omg.Components.Cookie ck);
        
        /// <summary>
        /// Connect_Consumer maps InvalidName, AlreadyConnected and InvalidConnection. It sends an
        /// empty reply when it returns normally.
        /// </summary>
        public abstract void Connect_Consumer(string emitter_name, Org.Omg.Components.EventConsumerBase consumer);
        
        /// <summary>
        /// Disconnect_Consumer maps InvalidName and NoConnection only.
        /// </summary>
        public abstract Org.Omg.Components.EventConsumerBase Disconnect_Consumer(string source_name);
        
        public abstract Org.Omg.Components.ConsumerDescription[] Get_All_Consumers();
        
        public abstract Org.Omg.Components.ConsumerDescription[] Get_Named_Consumers(string[] names);
        
        public abstract Org.Omg.Components.EmitterDescription[] Get_All_Emitters();
        
        public abstract Org.Omg.Components.EmitterDescription[] Get_Named_Emitters(string[] names);
        
        public abstract Org.Omg.Components.PublisherDescription[] Get_All_Publishers();
        
        public abstract Org.Omg.Components.PublisherDescription[] Get_Named_Publishers(string[] names);
        
        /// <summary>
        /// Maps each operation name to its dispatcher, keyed by the exact names that arrive in
        /// requests. It is static and shared by all servants, filled only by the static
        /// constructor, and only read afterwards.
        /// </summary>
        private static System.Collections.Hashtable operationMap = new System.Collections.Hashtable();
        
        /// <summary>
        /// Runs once before the class is first used and registers one dispatcher per operation, 29
        /// in all: the two attribute accessors, Provide_For_Clients, and the 26 component
        /// operations. Hashtable.Add throws on a repeated key, so adding a duplicate name would
        /// make the type fail to initialize.
        /// </summary>
        static ServerPOA() {
            // Attribute accessors are registered under a _get_ or _set_ prefix plus the attribute
            // name, which keeps them apart from ordinary operation names.
            operationMap.Add("_get_the_name", new Operation__Get_The_Name());
            operationMap.Add("_set_the_name", new Operation__Set_The_Name());
            operationMap.Add("provide_for_clients", new Operation_Provide_For_Clients());
            operationMap.Add("get_component_def", new Operation_Get_Component_Def());
            // Keys are compared case-sensitively, so this entry matches only the exact spelling
            // get_CCM_home. A request for get_ccm_home would find nothing and raise BAD_OPERATION.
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
        /// Entry point for every request on this servant. Example: opName "connect" finds the
        /// Operation_Connect instance, whose Invoke calls _Invoke_Connect on this servant and
        /// returns the reply stream that method built. The input stream and handler are passed
        /// through unchanged.
        /// </summary>
        public OutputStream _Invoke(string opName, InputStream _is, ResponseHandler handler) {
            // The Hashtable indexer returns null for an unknown key instead of throwing, and
            // casting null succeeds, so the null test below is what catches unknown names.
            AbstractOperation operation = ((AbstractOperation)(operationMap[opName]));
            if ((operation == null)) {
                // An unknown name is rejected with BAD_OPERATION carrying that name, before
                // anything is read from the input stream.
                throw new Org.Omg.CORBA.BAD_OPERATION(opName);
            }
            // Any exception the dispatcher does not catch itself, including ones not declared for
            // that operation, propagates to whoever called _Invoke.
            return operation.Invoke(this, _is, handler);
        }
        
        /// <summary>
        /// The getter takes no arguments, so nothing is read from _is.
        /// </summary>
        private OutputStream _Invoke__Get_The_Name(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string value = default(string);
            value = this.the_name;
            // The reply is created only after the getter returns, so a getter that throws never
            // leaves a half-built reply behind.
            _output = handler.CreateReply();
            _output.Write_String(value);
            return _output;
        }
        
        private OutputStream _Invoke__Set_The_Name(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string _value = default(string);
            // The single string argument is read before the setter runs, because the stream holds
            // only the new value.
            _value = _is.Read_String();
            this.the_name = _value;
            // There is no return value, so the reply body stays empty.
            _output = handler.CreateReply();
            return _output;
        }
        
        /// <summary>
        /// Argument-free operations share this shape: call the operation, create the reply, then
        /// marshal the result with its type helper.
        /// </summary>
        private OutputStream _Invoke_Provide_For_Clients(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            Display _returnValue = default(Display);
            _returnValue = this.Provide_For_Clients();
            _output = handler.CreateReply();
            DisplayHelper.Write(_output, _returnValue);
            return _output;
        }
        
        private OutputStream _Invoke_Get_Component_Def(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            Org.Omg.CORBA.IRObject _returnValue = default(Org.Omg.CORBA.IRObject);
            _returnValue = this.Get_Component_Def();
            _output = handler.CreateReply();
            Org.Omg.CORBA.IRObjectHelper.Write(_output, _returnValue);
            return _output;
        }
        
        private OutputStream _Invoke_Get_CCM_Home(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            Org.Omg.Components.CCMHome _returnValue = default(Org.Omg.Components.CCMHome);
            _returnValue = this.Get_CCM_Home();
            _output = handler.CreateReply();
            Org.Omg.Components.CCMHomeHelper.Write(_output, _returnValue);
            return _output;
        }
        
        /// <summary>
        /// For operations with declared exceptions, the call, reply creation and result writing all
        /// sit inside the try. A NoKeyAvailable thrown by Get_Primary_Key therefore switches to
        /// CreateExceptionReply before any normal reply exists.
        /// </summary>
        private OutputStream _Invoke_Get_Primary_Key(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            Org.Omg.Components.PrimaryKeyBase _returnValue = default(Org.Omg.Components.PrimaryKeyBase);
            try {
                _returnValue = this.Get_Primary_Key();
                _output = handler.CreateReply();
                Org.Omg.Components.PrimaryKeyBaseHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.NoKeyAvailable _exception) {
                // Only NoKeyAvailable becomes an exception reply here. Any other exception leaves
                // this method, and _output is assigned on both paths that reach the return.
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.NoKeyAvailableHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        /// <summary>
        /// Sends an empty reply on success. InvalidConfiguration is caught and written as an
        /// exception reply.
        /// </summary>
        private OutputStream _Invoke_Configuration_Complete(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            try {
                this.Configuration_Complete();
                _output = handler.CreateReply();
            }
            catch (Org.Omg.Components.InvalidConfiguration _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConfigurationHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        /// <summary>
        /// Same pattern as Configuration_Complete, with RemoveFailure as the only mapped exception.
        /// </summary>
        private OutputStream _Invoke_Remove(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            try {
                this.Remove();
                _output = handler.CreateReply();
            }
            catch (Org.Omg.Components.RemoveFailure _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.RemoveFailureHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        /// <summary>
        /// No arguments and no mapped exceptions. The reply holds the single port description
        /// value.
        /// </summary>
        private OutputStream _Invoke_Get_All_Ports(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            Org.Omg.Components.ComponentPortDescription _returnValue = default(Org.Omg.Components.ComponentPortDescription);
            _returnValue = this.Get_All_Ports();
            _output = handler.CreateReply();
            Org.Omg.Components.ComponentPortDescriptionHelper.Write(_output, _returnValue);
            return _output;
        }
        
        private OutputStream _Invoke_Provide_Facet(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string _arg0 = default(string);
            // The facet name is read with FeatureNameHelper outside the try, so a failure while
            // reading the argument is never turned into InvalidName.
            _arg0 = Org.Omg.Components.FeatureNameHelper.Read(_is);
            try {
                Org.Omg.CORBA.Object _returnValue = default(Org.Omg.CORBA.Object);
                _returnValue = this.Provide_Facet(_arg0);
                _output = handler.CreateReply();
                // The facet goes out as a plain object reference.
                _output.Write_Object(_returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Get_All_Facets(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            Org.Omg.Components.FacetDescription[] _returnValue = default(Org.Omg.Components.FacetDescription[]);
            // The array is written with FacetDescriptionsHelper, the sequence helper, which
            // handles its length and elements together.
            _returnValue = this.Get_All_Facets();
            _output = handler.CreateReply();
            Org.Omg.Components.FacetDescriptionsHelper.Write(_output, _returnValue);
            return _output;
        }
        
        private OutputStream _Invoke_Get_Named_Facets(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string[] _arg0 = default(string[]);
            // The requested names arrive as one sequence read through NameListHelper and are
            // passed to Get_Named_Facets exactly as read.
            _arg0 = Org.Omg.Components.NameListHelper.Read(_is);
            try {
                Org.Omg.Components.FacetDescription[] _returnValue = default(Org.Omg.Components.FacetDescription[]);
                _returnValue = this.Get_Named_Facets(_arg0);
                _output = handler.CreateReply();
                Org.Omg.Components.FacetDescriptionsHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Same_Component(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            Org.Omg.CORBA.Object _arg0 = default(Org.Omg.CORBA.Object);
            // Reads one object reference and answers with a boolean. Nothing else is in the
            // request or the reply.
            _arg0 = _is.Read_Object();
            bool _returnValue = default(bool);
            _returnValue = this.Same_Component(_arg0);
            _output = handler.CreateReply();
            _output.Write_Boolean(_returnValue);
            return _output;
        }
        
        private OutputStream _Invoke_Connect(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string _arg0 = default(string);
            // Arguments are read in declaration order, the receptacle name and then the object,
            // because that is the order they sit in the stream. Swapping the reads would misread
            // the request.
            _arg0 = Org.Omg.Components.FeatureNameHelper.Read(_is);
            Org.Omg.CORBA.Object _arg1 = default(Org.Omg.CORBA.Object);
            _arg1 = _is.Read_Object();
            try {
                Org.Omg.Components.Cookie _returnValue = default(Org.Omg.Components.Cookie);
                _returnValue = this.Connect(_arg0, _arg1);
                _output = handler.CreateReply();
                Org.Omg.Components.CookieHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.InvalidConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConnectionHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.AlreadyConnected _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.AlreadyConnectedHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.ExceededConnectionLimit _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.ExceededConnectionLimitHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Disconnect(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string _arg0 = default(string);
            // The receptacle name comes first, followed by the cookie.
            _arg0 = Org.Omg.Components.FeatureNameHelper.Read(_is);
            Org.Omg.Components.Cookie _arg1 = default(Org.Omg.Components.Cookie);
            // The cookie is read with CookieHelper, the same helper that _Invoke_Connect uses to
            // write the cookie it returns.
            _arg1 = Org.Omg.Components.CookieHelper.Read(_is);
            try {
                Org.Omg.CORBA.Object _returnValue = default(Org.Omg.CORBA.Object);
                _returnValue = this.Disconnect(_arg0, _arg1);
                _output = handler.CreateReply();
                // The disconnected object is returned as a plain object reference.
                _output.Write_Object(_returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.InvalidConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConnectionHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.CookieRequired _exception) {
                // CookieRequired and NoConnection are the exceptions Disconnect has beyond those
                // Connect shares with it.
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.CookieRequiredHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.NoConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.NoConnectionHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Get_Connections(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string _arg0 = default(string);
            // One receptacle name is the only argument.
            _arg0 = Org.Omg.Components.FeatureNameHelper.Read(_is);
            try {
                Org.Omg.Components.ConnectionDescription[] _returnValue = default(Org.Omg.Components.ConnectionDescription[]);
                _returnValue = this.Get_Connections(_arg0);
                _output = handler.CreateReply();
                // The reply carries every connection description for that name as one sequence.
                Org.Omg.Components.ConnectionDescriptionsHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Get_All_Receptacles(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            Org.Omg.Components.ReceptacleDescription[] _returnValue = default(Org.Omg.Components.ReceptacleDescription[]);
            // No arguments and no mapped exceptions.
            _returnValue = this.Get_All_Receptacles();
            _output = handler.CreateReply();
            Org.Omg.Components.ReceptacleDescriptionsHelper.Write(_output, _returnValue);
            return _output;
        }
        
        private OutputStream _Invoke_Get_Named_Receptacles(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string[] _arg0 = default(string[]);
            // Name list first, then the lookup. An InvalidName from Get_Named_Receptacles becomes
            // an exception reply.
            _arg0 = Org.Omg.Components.NameListHelper.Read(_is);
            try {
                Org.Omg.Components.ReceptacleDescription[] _returnValue = default(Org.Omg.Components.ReceptacleDescription[]);
                _returnValue = this.Get_Named_Receptacles(_arg0);
                _output = handler.CreateReply();
                Org.Omg.Components.ReceptacleDescriptionsHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Get_Consumer(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string _arg0 = default(string);
            // The sink name is read before the try, so reading errors are not mapped to
            // InvalidName.
            _arg0 = Org.Omg.Components.FeatureNameHelper.Read(_is);
            try {
                Org.Omg.Components.EventConsumerBase _returnValue = default(Org.Omg.Components.EventConsumerBase);
                _returnValue = this.Get_Consumer(_arg0);
                _output = handler.CreateReply();
                Org.Omg.Components.EventConsumerBaseHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Subscribe(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string _arg0 = default(string);
            // The publisher name comes first in the stream, followed by the subscriber.
            _arg0 = Org.Omg.Components.FeatureNameHelper.Read(_is);
            Org.Omg.Components.EventConsumerBase _arg1 = default(Org.Omg.Components.EventConsumerBase);
            // The subscriber is read with EventConsumerBaseHelper, the same helper used to write
            // consumers in replies.
            _arg1 = Org.Omg.Components.EventConsumerBaseHelper.Read(_is);
            try {
                Org.Omg.Components.Cookie _returnValue = default(Org.Omg.Components.Cookie);
                _returnValue = this.Subscribe(_arg0, _arg1);
                _output = handler.CreateReply();
                Org.Omg.Components.CookieHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.InvalidConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConnectionHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.ExceededConnectionLimit _exception) {
                // ExceededConnectionLimit is mapped here as it is for Connect, but
                // AlreadyConnected is not.
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.ExceededConnectionLimitHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Unsubscribe(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string _arg0 = default(string);
            _arg0 = Org.Omg.Components.FeatureNameHelper.Read(_is);
            Org.Omg.Components.Cookie _arg1 = default(Org.Omg.Components.Cookie);
            // The cookie is read with CookieHelper, matching how _Invoke_Subscribe writes its
            // result.
            _arg1 = Org.Omg.Components.CookieHelper.Read(_is);
            try {
                Org.Omg.Components.EventConsumerBase _returnValue = default(Org.Omg.Components.EventConsumerBase);
                _returnValue = this.Unsubscribe(_arg0, _arg1);
                _output = handler.CreateReply();
                // The consumer returned by Unsubscribe goes back through EventConsumerBaseHelper.
                Org.Omg.Components.EventConsumerBaseHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.InvalidConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConnectionHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Connect_Consumer(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string _arg0 = default(string);
            _arg0 = Org.Omg.Components.FeatureNameHelper.Read(_is);
            Org.Omg.Components.EventConsumerBase _arg1 = default(Org.Omg.Components.EventConsumerBase);
            // The emitter name comes first, followed by the consumer to attach.
            _arg1 = Org.Omg.Components.EventConsumerBaseHelper.Read(_is);
            try {
                this.Connect_Consumer(_arg0, _arg1);
                // This is a void operation, so a successful call produces an empty reply.
                _output = handler.CreateReply();
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.AlreadyConnected _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.AlreadyConnectedHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.InvalidConnection _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidConnectionHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Disconnect_Consumer(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string _arg0 = default(string);
            // Only the source name is read. No cookie is involved for this operation.
            _arg0 = Org.Omg.Components.FeatureNameHelper.Read(_is);
            try {
                Org.Omg.Components.EventConsumerBase _returnValue = default(Org.Omg.Components.EventConsumerBase);
                _returnValue = this.Disconnect_Consumer(_arg0);
                _output = handler.CreateReply();
                Org.Omg.Components.EventConsumerBaseHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            catch (Org.Omg.Components.NoConnection _exception) {
                _output = handler.CreateExceptionReply();
                // NoConnection is mapped alongside InvalidName.
                Org.Omg.Components.NoConnectionHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Get_All_Consumers(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            Org.Omg.Components.ConsumerDescription[] _returnValue = default(Org.Omg.Components.ConsumerDescription[]);
            // No arguments and no mapped exceptions.
            _returnValue = this.Get_All_Consumers();
            _output = handler.CreateReply();
            Org.Omg.Components.ConsumerDescriptionsHelper.Write(_output, _returnValue);
            return _output;
        }
        
        private OutputStream _Invoke_Get_Named_Consumers(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string[] _arg0 = default(string[]);
            // Name list first, then Get_Named_Consumers. InvalidName is the only mapped exception.
            _arg0 = Org.Omg.Components.NameListHelper.Read(_is);
            try {
                Org.Omg.Components.ConsumerDescription[] _returnValue = default(Org.Omg.Components.ConsumerDescription[]);
                _returnValue = this.Get_Named_Consumers(_arg0);
                _output = handler.CreateReply();
                Org.Omg.Components.ConsumerDescriptionsHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Get_All_Emitters(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            Org.Omg.Components.EmitterDescription[] _returnValue = default(Org.Omg.Components.EmitterDescription[]);
            // No arguments and no mapped exceptions.
            _returnValue = this.Get_All_Emitters();
            _output = handler.CreateReply();
            Org.Omg.Components.EmitterDescriptionsHelper.Write(_output, _returnValue);
            return _output;
        }
        
        private OutputStream _Invoke_Get_Named_Emitters(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string[] _arg0 = default(string[]);
            // Name list first, then Get_Named_Emitters. InvalidName is the only mapped exception.
            _arg0 = Org.Omg.Components.NameListHelper.Read(_is);
            try {
                Org.Omg.Components.EmitterDescription[] _returnValue = default(Org.Omg.Components.EmitterDescription[]);
                _returnValue = this.Get_Named_Emitters(_arg0);
                _output = handler.CreateReply();
                Org.Omg.Components.EmitterDescriptionsHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Get_All_Publishers(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            Org.Omg.Components.PublisherDescription[] _returnValue = default(Org.Omg.Components.PublisherDescription[]);
            // No arguments and no mapped exceptions.
            _returnValue = this.Get_All_Publishers();
            _output = handler.CreateReply();
            Org.Omg.Components.PublisherDescriptionsHelper.Write(_output, _returnValue);
            return _output;
        }
        
        private OutputStream _Invoke_Get_Named_Publishers(InputStream _is, ResponseHandler handler) {
            OutputStream _output;
            string[] _arg0 = default(string[]);
            // Name list first, then Get_Named_Publishers. InvalidName is the only mapped
            // exception.
            _arg0 = Org.Omg.Components.NameListHelper.Read(_is);
            try {
                Org.Omg.Components.PublisherDescription[] _returnValue = default(Org.Omg.Components.PublisherDescription[]);
                _returnValue = this.Get_Named_Publishers(_arg0);
                _output = handler.CreateReply();
                Org.Omg.Components.PublisherDescriptionsHelper.Write(_output, _returnValue);
            }
            catch (Org.Omg.Components.InvalidName _exception) {
                _output = handler.CreateExceptionReply();
                Org.Omg.Components.InvalidNameHelper.Write(_output, _exception);
            }
            return _output;
        }

        #region Nested Class: AbstractOperation

        /// <summary>
        /// Common type for every dispatcher in operationMap. Because the table is static and shared
        /// by all servants, the servant to act on must be passed in as target at call time.
        /// </summary>
        private abstract class AbstractOperation {

            /// <summary>
            /// Implementations only forward to the matching private _Invoke_ method and hold no
            /// fields, so the single instance per operation serves every request and every servant.
            /// </summary>
            public abstract OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler);
        }

        #endregion

        #region Nested Class: Operation__Get_The_Name

        /// <summary>
        /// Because it is nested, this dispatcher can call the private _Invoke__Get_The_Name on the
        /// target.
        /// </summary>
        private sealed class Operation__Get_The_Name : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Get_The_Name(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation__Set_The_Name

        /// <summary>
        /// Dispatcher registered under _set_the_name.
        /// </summary>
        private sealed class Operation__Set_The_Name : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Set_The_Name(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Provide_For_Clients

        /// <summary>
        /// Dispatcher registered under provide_for_clients.
        /// </summary>
        private sealed class Operation_Provide_For_Clients : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Provide_For_Clients(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_Component_Def

        private sealed class Operation_Get_Component_Def : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_Component_Def(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_CCM_Home

        private sealed class Operation_Get_CCM_Home : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_CCM_Home(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_Primary_Key

        /// <summary>
        /// Dispatcher registered under get_primary_key. Its target method is the one that may
        /// return an exception reply.
        /// </summary>
        private sealed class Operation_Get_Primary_Key : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_Primary_Key(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Configuration_Complete

        private sealed class Operation_Configuration_Complete : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Configuration_Complete(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Remove

        private sealed class Operation_Remove : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Remove(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_All_Ports

        private sealed class Operation_Get_All_Ports : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_All_Ports(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Provide_Facet

        /// <summary>
        /// Dispatcher registered under provide_facet.
        /// </summary>
        private sealed class Operation_Provide_Facet : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Provide_Facet(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_All_Facets

        private sealed class Operation_Get_All_Facets : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_All_Facets(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_Named_Facets

        private sealed class Operation_Get_Named_Facets : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_Named_Facets(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Same_Component

        private sealed class Operation_Same_Component : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Same_Component(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Connect

        /// <summary>
        /// Dispatcher registered under connect. The four exception mappings live in the target
        /// method, not here.
        /// </summary>
        private sealed class Operation_Connect : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Connect(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Disconnect

        /// <summary>
        /// Dispatcher registered under disconnect.
        /// </summary>
        private sealed class Operation_Disconnect : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Disconnect(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_Connections

        private sealed class Operation_Get_Connections : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_Connections(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_All_Receptacles

        private sealed class Operation_Get_All_Receptacles : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_All_Receptacles(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_Named_Receptacles

        private sealed class Operation_Get_Named_Receptacles : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_Named_Receptacles(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_Consumer

        private sealed class Operation_Get_Consumer : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_Consumer(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Subscribe

        /// <summary>
        /// Dispatcher registered under subscribe.
        /// </summary>
        private sealed class Operation_Subscribe : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Subscribe(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Unsubscribe

        /// <summary>
        /// Dispatcher registered under unsubscribe.
        /// </summary>
        private sealed class Operation_Unsubscribe : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Unsubscribe(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Connect_Consumer

        /// <summary>
        /// Dispatcher registered under connect_consumer.
        /// </summary>
        private sealed class Operation_Connect_Consumer : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Connect_Consumer(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Disconnect_Consumer

        /// <summary>
        /// Dispatcher registered under disconnect_consumer.
        /// </summary>
        private sealed class Operation_Disconnect_Consumer : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Disconnect_Consumer(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_All_Consumers

        private sealed class Operation_Get_All_Consumers : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_All_Consumers(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_Named_Consumers

        private sealed class Operation_Get_Named_Consumers : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_Named_Consumers(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_All_Emitters

        private sealed class Operation_Get_All_Emitters : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_All_Emitters(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_Named_Emitters

        private sealed class Operation_Get_Named_Emitters : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_Named_Emitters(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_All_Publishers

        private sealed class Operation_Get_All_Publishers : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_All_Publishers(_is, handler);
            }
        }

        #endregion

        #region Nested Class: Operation_Get_Named_Publishers

        /// <summary>
        /// Dispatcher registered under get_named_publishers, the last entry added by the static
        /// constructor.
        /// </summary>
        private sealed class Operation_Get_Named_Publishers : AbstractOperation {

            public override OutputStream Invoke(ServerPOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Get_Named_Publishers(_is, handler);
            }
        }
        #endregion
    }
}
