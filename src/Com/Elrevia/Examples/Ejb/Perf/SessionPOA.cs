/*
 * Server-side skeleton for Session: a servant subclass supplies the create, read, write and remove
 * overloads plus the EJBObject members, and the ORB calls _Invoke with an operation name, an
 * argument stream and a ResponseHandler. Dispatch goes through a static Hashtable, filled once in
 * the static constructor, that maps each name to a small operation object. That object calls the
 * matching private _Invoke_ method on the target servant, which reads the arguments in declaration
 * order, calls the abstract member and writes a normal reply. When the member throws CreateEx or
 * RemoveEx, it writes an exception reply instead.
 */
namespace Com.Elrevia.Examples.Ejb.Perf
{
    using System.Collections;
    using Org.Omg.CORBA;
    using Org.Omg.CORBA.Portable;
    using Org.Omg.PortableServer;
    
    
    [System.Serializable]
    public abstract class SessionPOA : Org.Omg.PortableServer.Servant, Com.Elrevia.Examples.Ejb.Perf.SessionOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
    {
        /// <summary>
        /// Reported by _All_Interfaces for every POA and object ID, with the Session ID first and
        /// the EJBObject base after it.
        /// </summary>
        private static string[] _ids_list = new string[] {
                "RMI:com.elrevia.examples.ejb.perf.Session:0000000000000000", 
                "RMI:javax.ejb.EJBObject:0000000000000000"};
        
        /// <summary>
        /// Narrows the servant's own reference, so a type mismatch throws BAD_PARAM.
        /// </summary>
        public virtual Com.Elrevia.Examples.Ejb.Perf.Session _This()
        {
            return Com.Elrevia.Examples.Ejb.Perf.SessionHelper.Narrow(this._This_Object());
        }
        
        public virtual Com.Elrevia.Examples.Ejb.Perf.Session _This(Org.Omg.CORBA.ORB orb)
        {
            return Com.Elrevia.Examples.Ejb.Perf.SessionHelper.Narrow(this._This_Object(orb));
        }
        
        /// <summary>
        /// On the wire Create(int, int) is "create", Remove(int, int) is "remove__long__long", and
        /// the no-argument Remove is plain "remove".
        /// </summary>
        public abstract void Create(System.Int32 arg0, System.Int32 arg1);
        
        public abstract void Remove(System.Int32 arg0, System.Int32 arg1);
        
        /// <summary>
        /// Read and Write take one or two ints; the wire names end in "__long" once or twice to
        /// tell the overloads apart.
        /// </summary>
        public abstract void Read(System.Int32 arg0);
        
        public abstract void Read(System.Int32 arg0, System.Int32 arg1);
        
        public abstract void Write(System.Int32 arg0);
        
        public abstract void Write(System.Int32 arg0, System.Int32 arg1);
        
        public abstract void Remove();
        
        /// <summary>
        /// The key travels as an Any, written with ObjectHelper by the getter's dispatch method.
        /// </summary>
        public abstract Org.Omg.CORBA.Any primaryKey {
            get;
        }
        
        public abstract J2ee.Javax.Ejb.EJBHome EJBHome {
            get;
        }
        
        public abstract bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0);
        
        public abstract J2ee.Javax.Ejb.Handle handle {
            get;
        }

        /// <summary>
        /// Ignores both arguments and always gives the same two IDs.
        /// </summary>
        public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
        {
            return _ids_list;
        }
        
        // DSI Dispatch call
        static SessionPOA()
        {
            // The static constructor runs before the type is first used, so the map is complete
            // before any _Invoke; Hashtable.Add throws on a duplicate key, so each wire name can
            // appear only once.
            operationMap = new System.Collections.Hashtable();
            operationMap.Add("create", new Operation_Create());
            operationMap.Add("remove__long__long", new Operation_Remove__Long__Long());
            operationMap.Add("read__long", new Operation_Read__Long());
            operationMap.Add("read__long__long", new Operation_Read__Long__Long());
            operationMap.Add("write__long", new Operation_Write__Long());
            operationMap.Add("write__long__long", new Operation_Write__Long__Long());
            operationMap.Add("remove", new Operation_Remove());
            operationMap.Add("_get_primaryKey", new Operation__Get_PrimaryKey());
            operationMap.Add("_get_EJBHome", new Operation__Get_EJBHome());
            operationMap.Add("isIdentical", new Operation_IsIdentical());
            operationMap.Add("_get_handle", new Operation__Get_Handle());
        }
        
        public OutputStream _Invoke(System.String opName, InputStream _is, ResponseHandler handler)
        {
            // The Hashtable indexer returns null for an unknown key, which is turned into
            // BAD_OPERATION carrying the requested name.
            SessionPOA.AbstractOperation operation = ((SessionPOA.AbstractOperation)(operationMap[opName]));
            if ((operation == null))
            {
                throw new Org.Omg.CORBA.BAD_OPERATION(opName);
            }
            // The operation objects hold no state and receive the servant as target, so one shared
            // map serves every SessionPOA instance.
            return operation.Invoke(this, _is, handler);
        }
        
        private OutputStream _Invoke_Create(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            // The two reads must keep this order; swapping them would swap arg0 and arg1, since
            // the stream carries them as consecutive 32-bit longs.
            System.Int32 _arg0 = _is.Read_Long();
            System.Int32 _arg1 = _is.Read_Long();
            try
            {
                this.Create(_arg0, _arg1);
                // The normal reply is started only after Create returns, so a CreateEx produces
                // just the exception reply below.
                _output = handler.CreateReply();
            }
            catch (J2ee.Javax.Ejb.CreateEx ex)
            {
                _output = handler.CreateExceptionReply();
                J2ee.Javax.Ejb.CreateExHelper.Write(_output, ex);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Remove__Long__Long(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            // Same read order as create; only RemoveEx is converted into an exception reply.
            System.Int32 _arg0 = _is.Read_Long();
            System.Int32 _arg1 = _is.Read_Long();
            try
            {
                this.Remove(_arg0, _arg1);
                _output = handler.CreateReply();
            }
            catch (J2ee.Javax.Ejb.RemoveEx ex)
            {
                _output = handler.CreateExceptionReply();
                J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
            }
            return _output;
        }
        
        /// <summary>
        /// Read and write catch nothing, so any exception from the servant leaves _Invoke without a
        /// reply being started.
        /// </summary>
        private OutputStream _Invoke_Read__Long(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            System.Int32 _arg0 = _is.Read_Long();
            this.Read(_arg0);
            _output = handler.CreateReply();
            return _output;
        }
        
        private OutputStream _Invoke_Read__Long__Long(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            System.Int32 _arg0 = _is.Read_Long();
            System.Int32 _arg1 = _is.Read_Long();
            // Passes both values in the order they were read.
            this.Read(_arg0, _arg1);
            _output = handler.CreateReply();
            return _output;
        }
        
        private OutputStream _Invoke_Write__Long(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            System.Int32 _arg0 = _is.Read_Long();
            // One-argument overload, reached only through the "write__long" name.
            this.Write(_arg0);
            _output = handler.CreateReply();
            return _output;
        }
        
        private OutputStream _Invoke_Write__Long__Long(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            System.Int32 _arg0 = _is.Read_Long();
            System.Int32 _arg1 = _is.Read_Long();
            // Two-argument overload, reached through "write__long__long".
            this.Write(_arg0, _arg1);
            _output = handler.CreateReply();
            return _output;
        }
        
        private OutputStream _Invoke_Remove(InputStream _is, ResponseHandler handler)
        {
            // The no-argument remove reads nothing from the stream before calling the servant.
            OutputStream _output = null;
            try
            {
                this.Remove();
                _output = handler.CreateReply();
            }
            catch (J2ee.Javax.Ejb.RemoveEx ex)
            {
                _output = handler.CreateExceptionReply();
                J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
            }
            return _output;
        }
        
        private OutputStream _Invoke__Get_PrimaryKey(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            // The getter's value is read before the reply is created, so if it throws, no reply
            // exists yet.
            Org.Omg.CORBA.Any _result = this.primaryKey;
            _output = handler.CreateReply();
            J2ee.Java.Lang.ObjectHelper.Write(_output, _result);
            return _output;
        }
        
        private OutputStream _Invoke__Get_EJBHome(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            J2ee.Javax.Ejb.EJBHome _result = this.EJBHome;
            _output = handler.CreateReply();
            J2ee.Javax.Ejb.EJBHomeHelper.Write(_output, _result);
            return _output;
        }
        
        private OutputStream _Invoke_IsIdentical(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            // The incoming EJBObject reference is read with EJBObjectHelper, and the comparison
            // result goes back as a single CORBA boolean.
            J2ee.Javax.Ejb.EJBObject _arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
            bool _result = this.IsIdentical(_arg0);
            _output = handler.CreateReply();
            _output.Write_Boolean(_result);
            return _output;
        }
        
        private OutputStream _Invoke__Get_Handle(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            // The handle is obtained first and then marshalled by HandleHelper into the fresh
            // reply.
            J2ee.Javax.Ejb.Handle _result = this.handle;
            _output = handler.CreateReply();
            J2ee.Javax.Ejb.HandleHelper.Write(_output, _result);
            return _output;
        }
        
        /// <summary>
        /// Shared by all instances and assigned only in the static constructor, so lookups in
        /// _Invoke see a fixed set of names.
        /// </summary>
        private static System.Collections.Hashtable operationMap;

        /// <summary>
        /// Being nested, its subclasses may call SessionPOA's private _Invoke_ methods on the
        /// target they receive.
        /// </summary>
        private abstract class AbstractOperation
        {
            public abstract OutputStream Invoke(Com.Elrevia.Examples.Ejb.Perf.SessionPOA target, InputStream _is, ResponseHandler handler);
        }

        // operations
        private sealed class Operation_Create : SessionPOA.AbstractOperation
        {
            /// <summary>
            /// Each operation class forwards to exactly one private method; this one handles
            /// "create".
            /// </summary>
            public override OutputStream Invoke(SessionPOA target, InputStream _is, ResponseHandler handler)
            {
                return target._Invoke_Create(_is, handler);
            }
        }

        private sealed class Operation_Remove__Long__Long : SessionPOA.AbstractOperation
        {
            public override OutputStream Invoke(SessionPOA target, InputStream _is, ResponseHandler handler)
            {
                // Handles the two-argument remove; the no-argument form has its own class further
                // down.
                return target._Invoke_Remove__Long__Long(_is, handler);
            }
        }

        private sealed class Operation_Read__Long : SessionPOA.AbstractOperation
        {
            public override OutputStream Invoke(SessionPOA target, InputStream _is, ResponseHandler handler)
            {
                return target._Invoke_Read__Long(_is, handler);
            }
        }

        private sealed class Operation_Read__Long__Long : SessionPOA.AbstractOperation
        {
            public override OutputStream Invoke(SessionPOA target, InputStream _is, ResponseHandler handler)
            {
                return target._Invoke_Read__Long__Long(_is, handler);
            }
        }

        private sealed class Operation_Write__Long : SessionPOA.AbstractOperation
        {
            public override OutputStream Invoke(SessionPOA target, InputStream _is, ResponseHandler handler)
            {
                return target._Invoke_Write__Long(_is, handler);
            }
        }

        private sealed class Operation_Write__Long__Long : SessionPOA.AbstractOperation
        {
            public override OutputStream Invoke(SessionPOA target, InputStream _is, ResponseHandler handler)
            {
                return target._Invoke_Write__Long__Long(_is, handler);
            }
        }

        private sealed class Operation_Remove : SessionPOA.AbstractOperation
        {
            public override OutputStream Invoke(SessionPOA target, InputStream _is, ResponseHandler handler)
            {
                // Handles the no-argument "remove", which reads no arguments.
                return target._Invoke_Remove(_is, handler);
            }
        }

        private sealed class Operation__Get_PrimaryKey : SessionPOA.AbstractOperation
        {
            public override OutputStream Invoke(SessionPOA target, InputStream _is, ResponseHandler handler)
            {
                return target._Invoke__Get_PrimaryKey(_is, handler);
            }
        }

        private sealed class Operation__Get_EJBHome : SessionPOA.AbstractOperation
        {
            public override OutputStream Invoke(SessionPOA target, InputStream _is, ResponseHandler handler)
            {
                return target._Invoke__Get_EJBHome(_is, handler);
            }
        }

        private sealed class Operation_IsIdentical : SessionPOA.AbstractOperation
        {
            public override OutputStream Invoke(SessionPOA target, InputStream _is, ResponseHandler handler)
            {
                // Routes "isIdentical", the only operation here that writes a primitive result.
                return target._Invoke_IsIdentical(_is, handler);
            }
        }

        private sealed class Operation__Get_Handle : SessionPOA.AbstractOperation
        {
            public override OutputStream Invoke(SessionPOA target, InputStream _is, ResponseHandler handler)
            {
                return target._Invoke__Get_Handle(_is, handler);
            }
        }
    }
}
