/*
 * Server-side skeleton for the cabin remote object. A CORBA request reaches _Invoke with an
 * operation name, which is looked up in a static table built once by the static constructor. The
 * matching small operation object then calls back into one private helper on the servant. Each
 * helper unmarshals any argument from the request stream, reads or writes one of the abstract
 * attributes or calls an abstract operation, then asks the ResponseHandler for a reply stream and
 * marshals the result into it. Subclasses supply the attribute and operation bodies; this class
 * handles only dispatch and marshalling.
 */
namespace Com.Titan.Cabin {
    using System;
    using System.Collections;
    using Org.Omg.CORBA;
    using Org.Omg.CORBA.Portable;
    using Org.Omg.PortableServer;
    using J2ee.Javax.Ejb;
    using Org.Omg.CORBA.ORBPackage;
    using Org.Omg.Components;
    using J2ee.Java.Rmi;
    using Org.Omg.SendingContext;


    [System.Serializable()]
    public abstract class CabinRemotePOA : Org.Omg.PortableServer.Servant, CabinRemoteOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler{
        /// <summary>
        /// Repository ids reported for every servant of this type, the cabin interface first and
        /// the EJBObject interface second; _All_Interfaces hands out this same array instance on
        /// each call.
        /// </summary>
        private static System.String[] _ids_list = new System.String[] {"RMI:com.titan.cabin.CabinRemote:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};

        /// <summary>
        /// Attribute and operation bodies are left to subclasses. The _Invoke helpers below reach
        /// them only through these abstract members, so a subclass such as the tie class decides
        /// where the state actually lives.
        /// </summary>
        public abstract string name{ get; set; }
        public abstract int deckLevel{ get; set; }
        public abstract int shipId{ get; set; }
        public abstract int bedCount{ get; set; }
        public abstract void Remove();
        public abstract Org.Omg.CORBA.Any primaryKey{ get; }
        public abstract J2ee.Javax.Ejb.EJBHome EJBHome{ get; }
        public abstract bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0);
        public abstract J2ee.Javax.Ejb.Handle handle{ get; }
        /// <summary>
        /// Narrows the object reference that the Servant base class yields for this servant to the
        /// typed CabinRemote interface through the generated helper.
        /// </summary>
        public virtual CabinRemote _This()
        {
		    return CabinRemoteHelper.Narrow(_This_Object());
        }

        /// <summary>
        /// Same as the parameterless overload, but passes the given ORB on to _This_Object.
        /// </summary>
        public virtual CabinRemote _This(Org.Omg.CORBA.ORB orb)
        {
		    return CabinRemoteHelper.Narrow(_This_Object(orb));
        }

        /// <summary>
        /// Ignores both the POA and the object id, so every object activated with this servant
        /// reports the same two repository ids.
        /// </summary>
        public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
        {
		    return _ids_list;
        }
        protected CabinRemotePOA() {
        } // ctor
        /// <summary>
        /// Common shape of one dispatch-table entry. Invoke receives the servant as its target, so
        /// one stateless instance per operation can be shared by all servants through the static
        /// map.
        /// </summary>
        private abstract class AbstractOperation {
            // Method
            public abstract OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler);

            // Constructor
            protected AbstractOperation() {
            } // ctor
        } // AbstractOperation

        // Fields
        private static System.Collections.Hashtable operationMap;

        /// <summary>
        /// Each nested Operation class forwards to exactly one private _Invoke__ helper on the
        /// target. The static constructor registers one instance of each under its wire operation
        /// name.
        /// </summary>
        private sealed class Operation__Get_Name : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Get_Name(_is, handler);
            }
            // Constructor
            public Operation__Get_Name() {
            } // ctor
        } // Operation__Get_Name
        private sealed class Operation__Set_Name : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Set_Name(_is, handler);
            }
            // Constructor
            public Operation__Set_Name() {
            } // ctor
        } // Operation__Set_Name


        private sealed class Operation__Get_DeckLevel : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Get_DeckLevel(_is, handler);
            }
            // Constructor
            public Operation__Get_DeckLevel() {
            } // ctor
        } // Operation__Get_DeckLevel
        private sealed class Operation__Set_DeckLevel : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Set_DeckLevel(_is, handler);
            }
            // Constructor
            public Operation__Set_DeckLevel() {
            } // ctor
        } // Operation__Set_DeckLevel


        private sealed class Operation__Get_ShipId : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Get_ShipId(_is, handler);
            }
            // Constructor
            public Operation__Get_ShipId() {
            } // ctor
        } // Operation__Get_ShipId
        private sealed class Operation__Set_ShipId : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Set_ShipId(_is, handler);
            }
            // Constructor
            public Operation__Set_ShipId() {
            } // ctor
        } // Operation__Set_ShipId


        private sealed class Operation__Get_BedCount : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Get_BedCount(_is, handler);
            }
            // Constructor
            public Operation__Get_BedCount() {
            } // ctor
        } // Operation__Get_BedCount
        private sealed class Operation__Set_BedCount : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Set_BedCount(_is, handler);
            }
            // Constructor
            public Operation__Set_BedCount() {
            } // ctor
        } // Operation__Set_BedCount


        private sealed class Operation_Remove : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_Remove(_is, handler);
            }
            // Constructor
            public Operation_Remove() {
            } // ctor
        } // Operation_Remove
        private sealed class Operation__Get_PrimaryKey : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Get_PrimaryKey(_is, handler);
            }
            // Constructor
            public Operation__Get_PrimaryKey() {
            } // ctor
        } // Operation__Get_PrimaryKey
        private sealed class Operation__Get_EJBHome : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Get_EJBHome(_is, handler);
            }
            // Constructor
            public Operation__Get_EJBHome() {
            } // ctor
        } // Operation__Get_EJBHome
        private sealed class Operation_IsIdentical : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke_IsIdentical(_is, handler);
            }
            // Constructor
            public Operation_IsIdentical() {
            } // ctor
        } // Operation_IsIdentical


        private sealed class Operation__Get_Handle : CabinRemotePOA.AbstractOperation {
            // Methods
            public override OutputStream Invoke(CabinRemotePOA target, InputStream _is, ResponseHandler handler) {
                return target._Invoke__Get_Handle(_is, handler);
            }
            // Constructor
            public Operation__Get_Handle() {
            } // ctor
        } // Operation__Get_Handle


        /// <summary>
        /// Runs once before the type is first used and fills the table that maps wire operation
        /// names to handlers. Attribute accessors use _get_ and _set_ prefixed names, while remove
        /// and isIdentical use their plain names. Hashtable.Add throws on a duplicate key, which
        /// would make the type fail to initialize.
        /// </summary>
        static CabinRemotePOA() {
            operationMap = new System.Collections.Hashtable();
            operationMap.Add("_get_name", new CabinRemotePOA.Operation__Get_Name()
            );
            operationMap.Add("_set_name", new CabinRemotePOA.Operation__Set_Name()
            );
            operationMap.Add("_get_deckLevel", new CabinRemotePOA.Operation__Get_DeckLevel()
            );
            operationMap.Add("_set_deckLevel", new CabinRemotePOA.Operation__Set_DeckLevel()
            );
            operationMap.Add("_get_shipId", new CabinRemotePOA.Operation__Get_ShipId()
            );
            operationMap.Add("_set_shipId", new CabinRemotePOA.Operation__Set_ShipId()
            );
            operationMap.Add("_get_bedCount", new CabinRemotePOA.Operation__Get_BedCount()
            );
            operationMap.Add("_set_bedCount", new CabinRemotePOA.Operation__Set_BedCount()
            );
            operationMap.Add("remove", new CabinRemotePOA.Operation_Remove()
            );
            operationMap.Add("_get_primaryKey", new CabinRemotePOA.Operation__Get_PrimaryKey()
            );
            operationMap.Add("_get_EJBHome", new CabinRemotePOA.Operation__Get_EJBHome()
            );
            operationMap.Add("isIdentical", new CabinRemotePOA.Operation_IsIdentical()
            );
            operationMap.Add("_get_handle", new CabinRemotePOA.Operation__Get_Handle()
            );
		}

		// Methods
        public OutputStream _Invoke(System.String opName, InputStream _is, ResponseHandler handler) {
            // Hashtable returns null for a missing key, and the default comparison is
            // case-sensitive. A name not registered above, such as "_get_Name", therefore ends in
            // the BAD_OPERATION below.
            CabinRemotePOA.AbstractOperation op = (CabinRemotePOA.AbstractOperation)operationMap[opName];
			if (op == null) throw new BAD_OPERATION(opName);
			return op.Invoke(this, _is, handler);
        }

		// helper methods
        private OutputStream _Invoke__Get_Name(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
            // The attribute is read before the reply is created. If the getter throws, no reply
            // stream has been started and the exception propagates out of _Invoke.
            System.String result = ((name));
            _out = handler.CreateReply();
            // Written with WStringValueHelper, the same helper _Invoke__Set_Name reads with, so
            // both directions use one encoding.
            WStringValueHelper.Write(_out,result);
            return _out;
        }
        private OutputStream _Invoke__Set_Name(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
			// The new value is the request's only argument. It is read before the assignment, and
			// the reply, which has no body, is created only after the setter returns.
			System.String value = WStringValueHelper.Read(_is);
			name = value;
            _out = handler.CreateReply();
            return _out;
        }


        private OutputStream _Invoke__Get_DeckLevel(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
            System.Int32 result = ((deckLevel));
            _out = handler.CreateReply();
            // Write_Long writes a 32-bit CORBA long to match the int attribute; the setter helper
            // reads it back with Read_Long.
            _out.Write_Long(result);
            return _out;
        }
        private OutputStream _Invoke__Set_DeckLevel(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
			int value = _is.Read_Long();
			deckLevel = value;
            _out = handler.CreateReply();
            return _out;
        }


        private OutputStream _Invoke__Get_ShipId(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
            System.Int32 result = ((shipId));
            _out = handler.CreateReply();
            _out.Write_Long(result);
            return _out;
        }
        private OutputStream _Invoke__Set_ShipId(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
			// Same pattern as the deck level setter: read one long, assign it, then send an empty
			// reply.
			int value = _is.Read_Long();
			shipId = value;
            _out = handler.CreateReply();
            return _out;
        }


        private OutputStream _Invoke__Get_BedCount(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
            System.Int32 result = ((bedCount));
            _out = handler.CreateReply();
            _out.Write_Long(result);
            return _out;
        }
        private OutputStream _Invoke__Set_BedCount(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
			int value = _is.Read_Long();
			bedCount = value;
            _out = handler.CreateReply();
            return _out;
        }


        private OutputStream _Invoke_Remove(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
            // Only RemoveEx becomes an exception reply carrying the marshalled exception. Any
            // other exception from Remove is not caught here and propagates out of _Invoke.
            try {
				Remove();
				_out = handler.CreateReply();
            }
            catch (J2ee.Javax.Ejb.RemoveEx error) {
                // CreateExceptionReply starts a reply marked as a user exception, so the exception
                // is written into that stream instead of a normal reply.
                _out = handler.CreateExceptionReply();
                J2ee.Javax.Ejb.RemoveExHelper.Write(_out, error);
            }
            return _out;
        }
        private OutputStream _Invoke__Get_PrimaryKey(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
            Org.Omg.CORBA.Any result = ((primaryKey));
            _out = handler.CreateReply();
            // The primary key is held as an Any and is marshalled with the java.lang.Object
            // helper.
            J2ee.Java.Lang.ObjectHelper.Write(_out,result);
            return _out;
        }
        private OutputStream _Invoke__Get_EJBHome(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
            J2ee.Javax.Ejb.EJBHome result = ((EJBHome));
            _out = handler.CreateReply();
            J2ee.Javax.Ejb.EJBHomeHelper.Write(_out,result);
            return _out;
        }
        private OutputStream _Invoke_IsIdentical(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
			// The EJBObject to compare against is the operation's single argument. It is
			// unmarshalled before IsIdentical runs, and the boolean result is the whole reply
			// body.
			J2ee.Javax.Ejb.EJBObject arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
			bool _ob_r = IsIdentical(arg0);
			_out = handler.CreateReply();
			_out.Write_Boolean(_ob_r);
			return _out;
        }
        private OutputStream _Invoke__Get_Handle(InputStream _is, ResponseHandler handler) {
            OutputStream _out = null;
            // The handle is read before CreateReply, as in the other getters, so a throwing getter
            // produces no reply stream.
            J2ee.Javax.Ejb.Handle result = ((handle));
            _out = handler.CreateReply();
            J2ee.Javax.Ejb.HandleHelper.Write(_out,result);
            return _out;
        }
    } // CabinRemotePOA
}
