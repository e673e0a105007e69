/*
 * Server-side dispatcher for a single enrollment object. _Invoke maps each incoming operation name
 * to a private handler. That handler reads any arguments from the request stream, calls the
 * abstract member a subclass supplies, and writes the result into a reply taken from the response
 * handler. Only remove has an exception reply path; the other operations reply normally unless
 * their member throws.
 */
using System;
using Org.Omg.CORBA;

[Serializable()]
public abstract class EnrollmentPOA : Org.Omg.PortableServer.Servant, EnrollmentOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
{
  public virtual Enrollment _This()
  {
    return EnrollmentHelper.Narrow(_This_Object());
  }
  public virtual Enrollment _This(ORB orb)
  {
    return EnrollmentHelper.Narrow(_This_Object(orb));
  }
  /// <summary>
  /// Returns the same static list for every object id: the enrollment id first, then the base EJB
  /// object id.
  /// </summary>
  public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
  {
    return _ids_list;
  }
  private static string[] _ids_list = new string[] {"RMI:Enrollment:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};

  /// <summary>
  /// Names not matched here throw BAD_OPERATION with the name as the message. Attribute reads
  /// arrive as _get_ plus the attribute name.
  /// </summary>
  public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    if (opName.Equals("remove"))
    {
      return _OB_op_remove( _is, handler);
    }
       
    else if (opName.Equals("_get_primaryKey"))
    {
      return _OB_op__get_primaryKey( _is, handler);
    }
       
    else if (opName.Equals("_get_EJBHome"))
    {
      return _OB_op__get_EJBHome( _is, handler);
    }
       
    else if (opName.Equals("isIdentical"))
    {
      return _OB_op_isIdentical( _is, handler);
    }
       
    else if (opName.Equals("_get_handle"))
    {
      return _OB_op__get_handle( _is, handler);
    }
    else
      throw new BAD_OPERATION(opName);
  }
  // helper methods
  // remove()
  private Org.Omg.CORBA.Portable.OutputStream _OB_op_remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    try
    {
      // The reply is created only after Remove succeeds. A RemoveEx switches to an exception reply
      // instead, and a successful reply has no body.
      this.Remove ();
        _out = handler.CreateReply();
    }
    catch (J2ee.Javax.Ejb.RemoveEx ex)
    {
        _out = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.RemoveExHelper.Write (_out, ex);
    }
    return _out;
  } // _OB_op_remove

  private Org.Omg.CORBA.Portable.OutputStream _OB_op__get_primaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // The primary key is sent as an Any through ObjectHelper, so this interface does not fix its
    // concrete type.
    Any ___result = this.primaryKey;
    _out = handler.CreateReply();
    J2ee.Java.Lang.ObjectHelper.Write (_out,___result);
    return _out;
  } // _OB_op__get_primaryKey

  private Org.Omg.CORBA.Portable.OutputStream _OB_op__get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    J2ee.Javax.Ejb.EJBHome ___result = this.EJBHome;
    _out = handler.CreateReply();
    J2ee.Javax.Ejb.EJBHomeHelper.Write (_out,___result);
    return _out;
  } // _OB_op__get_EJBHome

  private Org.Omg.CORBA.Portable.OutputStream _OB_op_isIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // The object to compare is read as an EJBObject reference, and the result goes back as a
    // single boolean.
    J2ee.Javax.Ejb.EJBObject obj = J2ee.Javax.Ejb.EJBObjectHelper.Read (_is);
    bool ___result = this.IsIdentical (obj);
    _out = handler.CreateReply();
    _out.Write_Boolean (___result);
    return _out;
  } // _OB_op_isIdentical

  private Org.Omg.CORBA.Portable.OutputStream _OB_op__get_handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    J2ee.Javax.Ejb.Handle ___result = this.handle;
    _out = handler.CreateReply();
    J2ee.Javax.Ejb.HandleHelper.Write (_out,___result);
    return _out;
  } // _OB_op__get_handle
    public abstract void
		Remove ();

  public abstract Any primaryKey
  {
    get;
  }

  public abstract J2ee.Javax.Ejb.EJBHome EJBHome
  {
    get;
  }

  public abstract bool IsIdentical (J2ee.Javax.Ejb.EJBObject obj);

  public abstract J2ee.Javax.Ejb.Handle handle
  {
    get;
  }

  protected EnrollmentPOA()
  {
  }

} // class EnrollmentPOA
