/*
 * Does for SessionHome what the Session helper does for Session: packs references into an Any,
 * unpacks them, reads and writes them on CORBA streams, and narrows untyped references. Type
 * lazily creates an interface TypeCode from the repository ID in _id, and Extract and Narrow both
 * compare against that ID. A reference that is not already a SessionHome but passes _Is_A is
 * wrapped in a new _SessionHomeStub sharing its delegate.
 */
namespace Com.Elrevia.Examples.Ejb.Perf
{
    using System;
    using Org.Omg.CORBA;
    using Org.Omg.CORBA.Portable;


    public class SessionHomeHelper
    {
        /// <summary>
        /// Built on the first Type call and reused afterwards.
        /// </summary>
        private static Org.Omg.CORBA.TypeCode _tc = null;
        private static string    _id = "RMI:com.elrevia.examples.ejb.perf.SessionHome:0000000000000000";

        public static void Insert(Org.Omg.CORBA.Any a, Com.Elrevia.Examples.Ejb.Perf.SessionHome t)
        {
            a.Insert_Object(t, Type());
        }

        public static Com.Elrevia.Examples.Ejb.Perf.SessionHome Extract(Org.Omg.CORBA.Any a)
        {
            // Rejects an Any of any other TypeCode with MARSHAL.
            if (!a.Type().Equal(Type()))
                throw new Org.Omg.CORBA.MARSHAL();
            try
            {
                return Narrow(a.Extract_Object());
            }
            catch (Org.Omg.CORBA.BAD_PARAM ex)
            {
                // Turns a failed narrow into MARSHAL so Extract reports only one exception type.
                throw new Org.Omg.CORBA.MARSHAL(ex.Message);
            }
        }

        public static Org.Omg.CORBA.TypeCode Type()
        {
            if (_tc == null)
            {
                Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
                _tc = orb.Create_Interface_TC(Id(), "SessionHome");
            }
            return _tc;
        }

        public static string Id()
        {
            return _id;
        }

        public static Com.Elrevia.Examples.Ejb.Perf.SessionHome Read(Org.Omg.CORBA.Portable.InputStream istream)
        {
            // The stub type tells the stream which class to instantiate for the incoming
            // reference.
            return(Com.Elrevia.Examples.Ejb.Perf.SessionHome)istream.Read_Object(typeof(Com.Elrevia.Examples.Ejb.Perf._SessionHomeStub));
        }

        public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Com.Elrevia.Examples.Ejb.Perf.SessionHome value)
        {
            ostream.Write_Object((Org.Omg.CORBA.Object) value);
        }

        public static Com.Elrevia.Examples.Ejb.Perf.SessionHome Narrow(Org.Omg.CORBA.Object obj)
        {
            // Null yields null; a local SessionHome is returned as is; a remote reference must
            // pass _Is_A or BAD_PARAM is thrown.
            if (obj == null)
                return null;
            else if (obj is Com.Elrevia.Examples.Ejb.Perf.SessionHome)
                return (Com.Elrevia.Examples.Ejb.Perf.SessionHome) obj;
            else if (obj._Is_A(Id()))
            {
                _SessionHomeStub stub = new _SessionHomeStub();
                // Shares the delegate, so the new stub and obj reach the same target; obj must be
                // an ObjectImpl.
                stub._Set_Delegate(((ObjectImpl)obj)._Get_Delegate());
                return stub;
            }

            throw new Org.Omg.CORBA.BAD_PARAM();
        }

        public static Com.Elrevia.Examples.Ejb.Perf.SessionHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
        {
            // Skips the _Is_A check, so a wrongly typed reference is wrapped without complaint.
            if (obj == null)
                return null;
            else if (obj is Com.Elrevia.Examples.Ejb.Perf.SessionHome)
                return (Com.Elrevia.Examples.Ejb.Perf.SessionHome) obj;
            else
            {
                _SessionHomeStub stub = new _SessionHomeStub();
                stub._Set_Delegate(((ObjectImpl)obj)._Get_Delegate());
                return stub;
            }
        }
    }
}
