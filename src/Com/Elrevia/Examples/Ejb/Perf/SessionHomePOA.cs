/*
 * Server-side skeleton for SessionHome: a servant subclass supplies Create, two Remove overloads
 * and two getters, and the ORB calls _Invoke with an operation name, an argument stream and a
 * ResponseHandler. _Invoke compares the name against a fixed chain of strings and passes control
 * to a private method that reads the arguments, calls the abstract member and writes the result.
 * CreateEx and RemoveEx become exception replies, while any other exception leaves _Invoke. _This
 * turns the servant's reference back into a typed SessionHome through SessionHomeHelper.
 */
namespace Com.Elrevia.Examples.Ejb.Perf
{
    using Org.Omg.CORBA;
    using Org.Omg.CORBA.Portable;
    using Org.Omg.PortableServer;
    
    
    [System.Serializable]
    public abstract class SessionHomePOA : Org.Omg.PortableServer.Servant, Com.Elrevia.Examples.Ejb.Perf.SessionHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
    {
        /// <summary>
        /// Returned from _All_Interfaces for every POA and object ID: the SessionHome ID first,
        /// then its EJBHome base.
        /// </summary>
        private static string[] _ids_list = new string[] {
                "RMI:com.elrevia.examples.ejb.perf.SessionHome:0000000000000000", 
                "RMI:javax.ejb.EJBHome:0000000000000000"};
        
        /// <summary>
        /// Goes through Narrow, so a reference whose type does not match the SessionHome ID throws
        /// BAD_PARAM.
        /// </summary>
        public virtual Com.Elrevia.Examples.Ejb.Perf.SessionHome _This()
        {
            return Com.Elrevia.Examples.Ejb.Perf.SessionHomeHelper.Narrow(this._This_Object());
        }
        
        public virtual Com.Elrevia.Examples.Ejb.Perf.SessionHome _This(ORB orb)
        {
            return Com.Elrevia.Examples.Ejb.Perf.SessionHomeHelper.Narrow(this._This_Object(orb));
        }
        
        public abstract Com.Elrevia.Examples.Ejb.Perf.Session Create(string arg0);
        
        public abstract void Remove(Org.Omg.CORBA.Any arg0);
        
        public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData {
            get;
        }
        
        public abstract void Remove(J2ee.Javax.Ejb.Handle arg0);
        
        public abstract J2ee.Javax.Ejb.HomeHandle homeHandle {
            get;
        }

        public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
        {
            return _ids_list;
        }
        
        /// <summary>
        /// The two Remove overloads travel under distinct names carrying their parameter type, and
        /// properties use a "_get_" prefix; any other name throws BAD_OPERATION carrying that name.
        /// </summary>
        public OutputStream _Invoke(string opName, InputStream _is, ResponseHandler handler)
        {
            if (opName.Equals("create"))
            {
                return _Invoke_Create(_is, handler);
            }
            else if (opName.Equals("remove__java_lang_Object"))
            {
                return _Invoke_Remove__Java_Lang_Object(_is, handler);
            }
            else if (opName.Equals("_get_EJBMetaData"))
            {
                return _Invoke__Get_EJBMetaData(_is, handler);
            }
            else if (opName.Equals("remove__javax_ejb_Handle"))
            {
                return _Invoke_Remove__Javax_Ejb_Handle(_is, handler);
            }
            else if (opName.Equals("_get_homeHandle"))
            {
                return _Invoke__Get_HomeHandle(_is, handler);
            }
            else
            {
                throw new BAD_OPERATION(opName);
            }
        }
        
        private OutputStream _Invoke_Create(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            // The argument is read as a wide-string value before the try, so a read failure is not
            // turned into a CreateEx reply.
            string _arg0 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
            try
            {
                Com.Elrevia.Examples.Ejb.Perf.Session _result = this.Create(_arg0);
                // The reply is started only after Create returns, so a CreateEx leaves no
                // half-written normal reply.
                _output = handler.CreateReply();
                Com.Elrevia.Examples.Ejb.Perf.SessionHelper.Write(_output, _result);
            }
            catch (J2ee.Javax.Ejb.CreateEx ex)
            {
                _output = handler.CreateExceptionReply();
                J2ee.Javax.Ejb.CreateExHelper.Write(_output, ex);
            }
            return _output;
        }
        
        private OutputStream _Invoke_Remove__Java_Lang_Object(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            // The Remove argument arrives as an Any read by ObjectHelper.
            Org.Omg.CORBA.Any _arg0 = J2ee.Java.Lang.ObjectHelper.Read(_is);
            try
            {
                this.Remove(_arg0);
                _output = handler.CreateReply();
            }
            catch (J2ee.Javax.Ejb.RemoveEx ex)
            {
                _output = handler.CreateExceptionReply();
                J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
            }
            return _output;
        }
        
        private OutputStream _Invoke__Get_EJBMetaData(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            // Getters catch nothing, so any exception from the property leaves _Invoke.
            J2ee.Javax.Ejb.EJBMetaData _result = this.EJBMetaData;
            _output = handler.CreateReply();
            J2ee.Javax.Ejb.EJBMetaDataHelper.Write(_output, _result);
            return _output;
        }
        
        private OutputStream _Invoke_Remove__Javax_Ejb_Handle(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            // Reads the handle before the try, so only a RemoveEx thrown by Remove becomes an
            // exception reply.
            J2ee.Javax.Ejb.Handle _arg0 = J2ee.Javax.Ejb.HandleHelper.Read(_is);
            try
            {
                this.Remove(_arg0);
                _output = handler.CreateReply();
            }
            catch (J2ee.Javax.Ejb.RemoveEx ex)
            {
                _output = handler.CreateExceptionReply();
                J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
            }
            return _output;
        }
        
        private OutputStream _Invoke__Get_HomeHandle(InputStream _is, ResponseHandler handler)
        {
            OutputStream _output = null;
            J2ee.Javax.Ejb.HomeHandle _result = this.homeHandle;
            _output = handler.CreateReply();
            J2ee.Javax.Ejb.HomeHandleHelper.Write(_output, _result);
            return _output;
        }
    }
}
