/*
 * Server-side dispatcher for the enrollment home interface. The ORB calls _Invoke with an
 * operation name and an argument stream, and _Invoke routes the call to one private handler per
 * operation. Each handler reads its arguments in order, calls the matching abstract member that a
 * subclass supplies, and writes either a normal reply or a declared user exception into a stream
 * taken from the response handler. _This narrows this servant's reference back to the typed home
 * interface.
 */
using System;
using Org.Omg.CORBA;

[Serializable()]
public abstract class EnrollmentHomePOA : Org.Omg.PortableServer.Servant, EnrollmentHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
{
  /// <summary>
  /// Narrow turns the untyped reference from _This_Object into an EnrollmentHome; a null reference
  /// comes back as null.
  /// </summary>
  public virtual EnrollmentHome _This()
  {
    return EnrollmentHomeHelper.Narrow(_This_Object());
  }
  public virtual EnrollmentHome _This(ORB orb)
  {
    return EnrollmentHomeHelper.Narrow(_This_Object(orb));
  }
  /// <summary>
  /// Ignores both arguments and returns one static list for every object: the enrollment home id
  /// first, then the base EJB home id.
  /// </summary>
  public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
  {
    return _ids_list;
  }
  private static string[] _ids_list = new string[] {"RMI:EnrollmentHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};

  /// <summary>
  /// Compares opName against each wire name in turn. The two Remove overloads are told apart by a
  /// suffix naming their argument type. Attribute reads arrive as _get_ plus the attribute name.
  /// Any other name throws BAD_OPERATION carrying that name.
  /// </summary>
  public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    if (opName.Equals("create"))
    {
      return _OB_op_create( _is, handler);
    }
       
    else if (opName.Equals("findByPrimaryKey"))
    {
      return _OB_op_findByPrimaryKey( _is, handler);
    }
       
    else if (opName.Equals("remove__java_lang_Object"))
    {
      return _OB_op_remove__java_lang_Object( _is, handler);
    }
       
    else if (opName.Equals("_get_EJBMetaData"))
    {
      return _OB_op__get_EJBMetaData( _is, handler);
    }
       
    else if (opName.Equals("remove__javax_ejb_Handle"))
    {
      return _OB_op_remove__javax_ejb_Handle( _is, handler);
    }
       
    else if (opName.Equals("_get_homeHandle"))
    {
      return _OB_op__get_homeHandle( _is, handler);
    }
    else
      throw new BAD_OPERATION(opName);
  }
  // helper methods
  // create(student, course)
  private Org.Omg.CORBA.Portable.OutputStream _OB_op_create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // Arguments are read in the order the caller wrote them, student then course; swapping these
    // reads would misparse the stream.
    Student student = StudentHelper.Read (_is);
    Course course = CourseHelper.Read (_is);
    // Only CreateEx becomes an exception reply; any other exception thrown by Create leaves this
    // method uncaught.
    try
    {
      Enrollment ___result = this.Create (student, course);
      // The reply is created only after Create returns, so a failed create never starts a normal
      // reply.
      _out = handler.CreateReply();
      EnrollmentHelper.Write (_out,___result);
    }
    catch (J2ee.Javax.Ejb.CreateEx ex)
    {
      _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.CreateExHelper.Write (_out, ex);
    }
    return _out;
  } // _OB_op_create

  // findByPrimaryKey(primaryKey)
  private Org.Omg.CORBA.Portable.OutputStream _OB_op_findByPrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    EnrollmentPK primaryKey = EnrollmentPKHelper.Read (_is);
    try
    {
      Enrollment ___result = this.FindByPrimaryKey (primaryKey);
      _out = handler.CreateReply();
      EnrollmentHelper.Write (_out,___result);
    }
    catch (J2ee.Javax.Ejb.FinderEx ex)
    {
      _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.FinderExHelper.Write (_out, ex);
    }
    return _out;
  } // _OB_op_findByPrimaryKey

  private Org.Omg.CORBA.Portable.OutputStream _OB_op_remove__java_lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // The key arrives as an Any read through ObjectHelper, matching the untyped key taken by
    // Remove(Any).
    Any key = J2ee.Java.Lang.ObjectHelper.Read (_is);
    try
    {
      this.Remove (key);
        // A successful remove returns nothing, so the reply carries no body.
        _out = handler.CreateReply();
    }
    catch (J2ee.Javax.Ejb.RemoveEx ex)
    {
        _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.RemoveExHelper.Write (_out, ex);
    }
    return _out;
  }

  private Org.Omg.CORBA.Portable.OutputStream _OB_op__get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // Attribute reads take no arguments from _is and declare no user exception, so the getter's
    // value goes straight into a normal reply.
    J2ee.Javax.Ejb.EJBMetaData ___result = this.EJBMetaData;
    _out = handler.CreateReply();
    J2ee.Javax.Ejb.EJBMetaDataHelper.Write (_out,___result);
    return _out;
  } // _OB_op__get_EJBMetaData

  private Org.Omg.CORBA.Portable.OutputStream _OB_op_remove__javax_ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    J2ee.Javax.Ejb.Handle handle = J2ee.Javax.Ejb.HandleHelper.Read (_is);

    try
    {
      this.Remove (handle);
        _out = handler.CreateReply();
    }
    catch (J2ee.Javax.Ejb.RemoveEx ex)
    {
        _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.RemoveExHelper.Write (_out, ex);
    }
    return _out;
  } // _OB_op_remove__javax_ejb_Handle

  private Org.Omg.CORBA.Portable.OutputStream _OB_op__get_homeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    J2ee.Javax.Ejb.HomeHandle ___result = this.homeHandle;
    _out = handler.CreateReply();
    J2ee.Javax.Ejb.HomeHandleHelper.Write (_out,___result);
    return _out;
  } // _OB_op__get_homeHandle
    /// <summary>
    /// Each abstract member backs exactly one case in _Invoke; a subclass or the tie class supplies
    /// it.
    /// </summary>
    public abstract Enrollment
		Create (Student student, Course course);

		public abstract Enrollment
		FindByPrimaryKey (EnrollmentPK primaryKey);

		public abstract void
		Remove (Any key);

  public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData
  {
    get;
  }

		public abstract void
		Remove (J2ee.Javax.Ejb.Handle handle);

  public abstract J2ee.Javax.Ejb.HomeHandle homeHandle
  {
    get;
  }

  protected EnrollmentHomePOA()
  {
  }

} // class EnrollmentHomePOA
