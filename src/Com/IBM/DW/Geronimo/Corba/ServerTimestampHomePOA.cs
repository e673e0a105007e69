/*
 * Server-side skeleton for the ServerTimestamp home. The ORB hands each incoming request to
 * _Invoke, which matches the operation name and calls a private handler. Each handler reads any
 * argument from the request stream, calls one of the abstract members that a subclass supplies,
 * and writes either the result or a declared EJB exception into the reply. The tie class in this
 * namespace supplies those members by delegation.
 */
namespace Com.IBM.DW.Geronimo.Corba
{
    using System;

    [System.Serializable]
    public abstract class ServerTimestampHomePOA : Org.Omg.PortableServer.Servant, ServerTimestampHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
    {
        /// <summary>
        /// Repository IDs returned by _All_Interfaces, with the most derived interface first and
        /// the EJB home base after it; every instance shares this one array.
        /// </summary>
        private static System.String[] _ids_list = new System.String[] {
            "RMI:com.ibm.dw.geronimo.corba.ServerTimestampHome:0000000000000000",
            "RMI:javax.ejb.EJBHome:0000000000000000"
        };

        public abstract ServerTimestamp Create();

        public abstract void Remove(Org.Omg.CORBA.Any arg0);

        public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData
        {get;}

        public abstract void Remove(J2ee.Javax.Ejb.Handle arg0);

        public abstract J2ee.Javax.Ejb.HomeHandle homeHandle
        {get;}

        /// <summary>
        /// Narrows the servant's object reference to the typed home interface; the overload that
        /// takes an ORB passes it on to _This_Object.
        /// </summary>
        public virtual ServerTimestampHome _This()
        {
            return ServerTimestampHomeHelper.Narrow(_This_Object());
        }

        public virtual ServerTimestampHome _This(Org.Omg.CORBA.ORB orb)
        {
            return ServerTimestampHomeHelper.Narrow(_This_Object(orb));
        }

        /// <summary>
        /// Both arguments are ignored, so every object this servant serves reports the same two
        /// interfaces.
        /// </summary>
        public override System.String[] _All_Interfaces(Org.Omg.PortableServer.POA poa, System.Byte[] objectId)
        {
            return _ids_list;
        }

        /// <summary>
        /// Names are matched exactly and in order. The two Remove overloads arrive under distinct
        /// mangled names, and attribute reads use the _get_ prefix.
        /// </summary>
        public Org.Omg.CORBA.Portable.OutputStream _Invoke(System.String opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            if (opName.Equals("create"))
                return _Invoke_Create(_is, handler);
            if (opName.Equals("remove__java_lang_Object"))
                return _Invoke_Remove__Java_Lang_Object(_is, handler);
            if (opName.Equals("_get_EJBMetaData"))
                return _Invoke__Get_EJBMetaData(_is, handler);
            if (opName.Equals("remove__javax_ejb_Handle"))
                return _Invoke_Remove__Javax_Ejb_Handle(_is, handler);
            if (opName.Equals("_get_homeHandle"))
                return _Invoke__Get_HomeHandle(_is, handler);
            // Any other name, including one that differs only in case, is rejected with
            // BAD_OPERATION carrying that name.
            throw new Org.Omg.CORBA.BAD_OPERATION(opName);
        }

        private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            Org.Omg.CORBA.Portable.OutputStream output;
            try
            {
                // The reply stream is created only after Create returns, so a CreateEx can still
                // produce an exception reply instead; any other exception propagates out of
                // _Invoke.
                ServerTimestamp created = Create();
                output = handler.CreateReply();
                ServerTimestampHelper.Write(output, created);
            }
            catch (J2ee.Javax.Ejb.CreateEx ex)
            {
                output = handler.CreateExceptionReply();
                J2ee.Javax.Ejb.CreateExHelper.Write(output, ex);
            }
            return output;
        }

        private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Java_Lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            Org.Omg.CORBA.Portable.OutputStream output;
            // The key is read before the try, so an unmarshalling error is not turned into a
            // RemoveEx reply.
            Org.Omg.CORBA.Any key = J2ee.Java.Lang.ObjectHelper.Read(_is);
            try
            {
                Remove(key);
                output = handler.CreateReply();
            }
            catch (J2ee.Javax.Ejb.RemoveEx ex)
            {
                output = handler.CreateExceptionReply();
                J2ee.Javax.Ejb.RemoveExHelper.Write(output, ex);
            }
            return output;
        }

        private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            // There is no catch here, so any exception from the getter propagates to the caller of
            // _Invoke.
            J2ee.Javax.Ejb.EJBMetaData metaData = EJBMetaData;
            Org.Omg.CORBA.Portable.OutputStream output = handler.CreateReply();
            J2ee.Javax.Ejb.EJBMetaDataHelper.Write(output, metaData);
            return output;
        }

        private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Javax_Ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            Org.Omg.CORBA.Portable.OutputStream output;
            // As with the Object overload, the handle is read before the try, and only RemoveEx
            // becomes an exception reply.
            J2ee.Javax.Ejb.Handle beanHandle = J2ee.Javax.Ejb.HandleHelper.Read(_is);
            try
            {
                Remove(beanHandle);
                output = handler.CreateReply();
            }
            catch (J2ee.Javax.Ejb.RemoveEx ex)
            {
                output = handler.CreateExceptionReply();
                J2ee.Javax.Ejb.RemoveExHelper.Write(output, ex);
            }
            return output;
        }

        private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_HomeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            J2ee.Javax.Ejb.HomeHandle value = homeHandle;
            Org.Omg.CORBA.Portable.OutputStream output = handler.CreateReply();
            J2ee.Javax.Ejb.HomeHandleHelper.Write(output, value);
            return output;
        }
    }
}
