/*
 * Server-side skeleton for a ServerTimestamp bean. _Invoke maps each incoming operation name to a
 * private handler, which reads any argument from the request, calls an abstract member that a
 * subclass supplies, and writes either the result or a declared RemoveEx into the reply. It covers
 * the timestamp attribute plus the standard EJB object operations, and the tie class supplies the
 * abstract members by delegation.
 */
namespace Com.IBM.DW.Geronimo.Corba
{
    using System;

    [System.Serializable]
    public abstract class ServerTimestampPOA : Org.Omg.PortableServer.Servant, ServerTimestampOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
    {
        /// <summary>
        /// Repository IDs reported by _All_Interfaces, with the most derived interface first and
        /// the EJB object base after it; all instances share this array, and it is returned without
        /// copying.
        /// </summary>
        private static System.String[] _ids_list = new System.String[] {
            "RMI:com.ibm.dw.geronimo.corba.ServerTimestamp:0000000000000000",
            "RMI:javax.ejb.EJBObject:0000000000000000"
        };

        public abstract System.String timestamp
        {get;}

        public abstract void Remove();

        public abstract Org.Omg.CORBA.Any primaryKey
        {get;}

        public abstract J2ee.Javax.Ejb.EJBHome EJBHome
        {get;}

        public abstract System.Boolean IsIdentical(J2ee.Javax.Ejb.EJBObject arg0);

        public abstract J2ee.Javax.Ejb.Handle handle
        {get;}

        /// <summary>
        /// Narrows this servant's object reference to the typed ServerTimestamp interface; the ORB
        /// overload passes the ORB to _This_Object.
        /// </summary>
        public virtual ServerTimestamp _This()
        {
            return ServerTimestampHelper.Narrow(_This_Object());
        }

        public virtual ServerTimestamp _This(Org.Omg.CORBA.ORB orb)
        {
            return ServerTimestampHelper.Narrow(_This_Object(orb));
        }

        /// <summary>
        /// Both parameters are ignored, so every object served reports the same list.
        /// </summary>
        public override System.String[] _All_Interfaces(Org.Omg.PortableServer.POA poa, System.Byte[] objectId)
        {
            return _ids_list;
        }

        /// <summary>
        /// Names are compared exactly, one after another. Attribute reads arrive with a _get_
        /// prefix, while methods such as remove and isIdentical use their plain lowercase names.
        /// </summary>
        public Org.Omg.CORBA.Portable.OutputStream _Invoke(System.String opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            if (opName.Equals("_get_timestamp"))
                return _Invoke__Get_Timestamp(_is, handler);
            if (opName.Equals("remove"))
                return _Invoke_Remove(_is, handler);
            if (opName.Equals("_get_primaryKey"))
                return _Invoke__Get_PrimaryKey(_is, handler);
            if (opName.Equals("_get_EJBHome"))
                return _Invoke__Get_EJBHome(_is, handler);
            if (opName.Equals("isIdentical"))
                return _Invoke_IsIdentical(_is, handler);
            if (opName.Equals("_get_handle"))
                return _Invoke__Get_Handle(_is, handler);
            // An unknown name, including one that differs only in case, raises BAD_OPERATION with
            // the name attached.
            throw new Org.Omg.CORBA.BAD_OPERATION(opName);
        }

        private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Timestamp(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            System.String value = timestamp;
            Org.Omg.CORBA.Portable.OutputStream output = handler.CreateReply();
            // The string is written as a boxed wide string value rather than as a plain string, so
            // the client must read it with the matching helper.
            Org.Omg.CORBA.WStringValueHelper.Write(output, value);
            return output;
        }

        private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            Org.Omg.CORBA.Portable.OutputStream output;
            try
            {
                // Only RemoveEx becomes an exception reply, and the normal reply is started only
                // after Remove returns successfully.
                Remove();
                output = handler.CreateReply();
            }
            catch (J2ee.Javax.Ejb.RemoveEx ex)
            {
                output = handler.CreateExceptionReply();
                J2ee.Javax.Ejb.RemoveExHelper.Write(output, ex);
            }
            return output;
        }

        private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_PrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            Org.Omg.CORBA.Any key = primaryKey;
            Org.Omg.CORBA.Portable.OutputStream output = handler.CreateReply();
            // The key travels as a CORBA Any and is written through the Java Object helper.
            J2ee.Java.Lang.ObjectHelper.Write(output, key);
            return output;
        }

        private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            J2ee.Javax.Ejb.EJBHome home = EJBHome;
            Org.Omg.CORBA.Portable.OutputStream output = handler.CreateReply();
            J2ee.Javax.Ejb.EJBHomeHelper.Write(output, home);
            return output;
        }

        private Org.Omg.CORBA.Portable.OutputStream _Invoke_IsIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            // The other bean reference is read first; with no catch here, any exception from
            // IsIdentical propagates out of _Invoke.
            J2ee.Javax.Ejb.EJBObject other = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
            System.Boolean identical = IsIdentical(other);
            Org.Omg.CORBA.Portable.OutputStream output = handler.CreateReply();
            output.Write_Boolean(identical);
            return output;
        }

        private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
        {
            J2ee.Javax.Ejb.Handle value = handle;
            Org.Omg.CORBA.Portable.OutputStream output = handler.CreateReply();
            J2ee.Javax.Ejb.HandleHelper.Write(output, value);
            return output;
        }
    }
}
