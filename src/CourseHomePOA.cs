/*
 * Server-side skeleton for the course home: the ORB hands each incoming request to _Invoke, which
 * picks a private _invoke_ method by operation name. Each such method reads the arguments from the
 * request stream in wire order, calls the matching abstract member that a subclass supplies, and
 * writes either a normal reply carrying the result or an exception reply for the declared EJB
 * exception. _All_Interfaces reports the repository ids the servant supports, and _This narrows
 * the servant's own reference through CourseHomeHelper.
 */
using System;
  [Serializable()]
  public abstract class CourseHomePOA : Org.Omg.PortableServer.Servant, CourseHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler {
    /// <summary>
    /// Narrows the servant's own object reference to CourseHome so callers get a typed reference.
    /// </summary>
    public virtual CourseHome _This() {
      return CourseHomeHelper.Narrow(_This_Object());
    }
    public virtual CourseHome _This(Org.Omg.CORBA.ORB orb) {
      return CourseHomeHelper.Narrow(_This_Object(orb));
    }
    /// <summary>
    /// Holds the CourseHome id and the EJBHome base id; _All_Interfaces returns this same array for
    /// every POA and object id.
    /// </summary>
    private static string[] _ids_list = {"RMI:CourseHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};
    public override string[] _All_Interfaces (Org.Omg.PortableServer.POA poa, byte[] objectId) {
      return _ids_list; 
    }
    abstract public Course Create(string arg0, int arg1, string arg2);
    abstract public Course FindByPrimaryKey(CoursePK arg0);
    abstract public J2ee.Java.Util.Collection FindAll();
    abstract public J2ee.Java.Util.Collection FindByStudent(Student arg0);
    abstract public void Remove(Org.Omg.CORBA.Any arg0);
    abstract public J2ee.Javax.Ejb.EJBMetaData EJBMetaData { get; }
    abstract public void Remove(J2ee.Javax.Ejb.Handle arg0);
    abstract public J2ee.Javax.Ejb.HomeHandle homeHandle { get; }
    public Org.Omg.CORBA.Portable.OutputStream _Invoke (string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      // Overloaded remove operations arrive with mangled names (remove__java_lang_Object,
      // remove__javax_ejb_Handle) and attribute reads with a _get_ prefix, so each string must
      // match exactly what client stubs send; an unmatched name throws BAD_OPERATION carrying that
      // name.
      if (opName.Equals("create")) return _invoke_create(_is, handler);
      else if (opName.Equals("findByPrimaryKey")) return _invoke_findByPrimaryKey(_is, handler);
      else if (opName.Equals("findAll")) return _invoke_findAll(_is, handler);
      else if (opName.Equals("findByStudent")) return _invoke_findByStudent(_is, handler);
      else if (opName.Equals("remove__java_lang_Object")) return _invoke_remove__java_lang_Object(_is, handler);
      else if (opName.Equals("_get_EJBMetaData")) return _invoke__get_EJBMetaData(_is, handler);
      else if (opName.Equals("remove__javax_ejb_Handle")) return _invoke_remove__javax_ejb_Handle(_is, handler);
      else if (opName.Equals("_get_homeHandle")) return _invoke__get_homeHandle(_is, handler);
      else throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    }
    // helper methods
    private Org.Omg.CORBA.Portable.OutputStream _invoke_create (Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      // _out stays null until Create returns, so a normal reply is started only after success; a
      // CreateEx switches to an exception reply, while any other exception leaves this method with
      // no reply written.
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read and prepare the arguments
      string id = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      // The wide-string id has just been read; credits as a CORBA long and dept as a wide string
      // follow in the order the client wrote them, and reordering these reads would misparse the
      // stream.
      int credits = _is.Read_Long();
      string dept = Org.Omg.CORBA.WStringValueHelper.Read(_is);
      try {
        Course __result = null;
        __result = Create(id, credits, dept);
        _out = handler.CreateReply();
       CourseHelper.Write(_out, __result);
      }
      catch (J2ee.Javax.Ejb.CreateEx ex) {
        _out = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.CreateExHelper.Write(_out, ex);
      }
      return _out;
    }

    /// <summary>
    /// The key is read through CoursePKHelper before the try, so a failure while reading it is not
    /// turned into a FinderEx reply; only a FinderEx from the lookup is.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _invoke_findByPrimaryKey (Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read and prepare the arguments
      CoursePK pk = CoursePKHelper.Read(_is);
      try {
        Course __result = null;
        __result = FindByPrimaryKey(pk);
        _out = handler.CreateReply();
       CourseHelper.Write(_out, __result);
      }
      catch (J2ee.Javax.Ejb.FinderEx ex) {
        _out = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.FinderExHelper.Write(_out, ex);
      }
      return _out;
    }

    /// <summary>
    /// findAll takes no arguments, so nothing is read from _is before the call; the collection is
    /// written with CollectionHelper.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _invoke_findAll (Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      try {
        J2ee.Java.Util.Collection __result = null;
        __result = FindAll();
        _out = handler.CreateReply();
       J2ee.Java.Util.CollectionHelper.Write(_out, __result);
      }
      catch (J2ee.Javax.Ejb.FinderEx ex) {
        _out = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.FinderExHelper.Write(_out, ex);
      }
      return _out;
    }

    /// <summary>
    /// Follows the findByPrimaryKey pattern, but the Student argument is read as an object
    /// reference through StudentHelper and the result is a collection.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _invoke_findByStudent (Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read and prepare the arguments
      Student student = StudentHelper.Read(_is);
      try {
        J2ee.Java.Util.Collection __result = null;
        __result = FindByStudent(student);
        _out = handler.CreateReply();
       J2ee.Java.Util.CollectionHelper.Write(_out, __result);
      }
      catch (J2ee.Javax.Ejb.FinderEx ex) {
        _out = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.FinderExHelper.Write(_out, ex);
      }
      return _out;
    }

    /// <summary>
    /// Both remove overloads send an empty normal reply on success; only a RemoveEx produces an
    /// exception reply.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _invoke_remove__java_lang_Object (Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read and prepare the arguments
      Org.Omg.CORBA.Any primaryKey = J2ee.Java.Lang.ObjectHelper.Read(_is);
      try {
        Remove(primaryKey);
        _out = handler.CreateReply();
      }
      catch (J2ee.Javax.Ejb.RemoveEx ex) {
        _out = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(_out, ex);
      }
      return _out;
    }

    /// <summary>
    /// Attribute getters declare no exceptions, so there is no try block and anything thrown by the
    /// property leaves the skeleton unhandled.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _invoke__get_EJBMetaData (Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      J2ee.Javax.Ejb.EJBMetaData __result = null;

      __result = EJBMetaData;
      _out = handler.CreateReply();
       J2ee.Javax.Ejb.EJBMetaDataHelper.Write(_out, __result);
      return _out;
    }

    private Org.Omg.CORBA.Portable.OutputStream _invoke_remove__javax_ejb_Handle (Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      // read and prepare the arguments
      J2ee.Javax.Ejb.Handle handle = J2ee.Javax.Ejb.HandleHelper.Read(_is);
      try {
        Remove(handle);
        _out = handler.CreateReply();
      }
      catch (J2ee.Javax.Ejb.RemoveEx ex) {
        _out = handler.CreateExceptionReply();
        J2ee.Javax.Ejb.RemoveExHelper.Write(_out, ex);
      }
      return _out;
    }

    /// <summary>
    /// Like the EJBMetaData getter, the home handle is taken from the property and written as the
    /// only reply value.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _invoke__get_homeHandle (Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) {
      Org.Omg.CORBA.Portable.OutputStream _out = null;
      J2ee.Javax.Ejb.HomeHandle __result = null;

      __result = homeHandle;
      _out = handler.CreateReply();
       J2ee.Javax.Ejb.HomeHandleHelper.Write(_out, __result);
      return _out;
    }

  } // class CourseHomePOA
