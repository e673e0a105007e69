/*
 * Server-side dispatcher for an object that has a name attribute plus the standard EJB object
 * operations. _Invoke compares the incoming name with each supported operation and passes the
 * request stream and response handler to a private handler. The handler calls the abstract member
 * a subclass supplies and marshals the outcome. Remove is the only operation with an exception
 * reply path.
 */
using System;
using Org.Omg.CORBA;

[Serializable()]
public abstract class NameablePOA : Org.Omg.PortableServer.Servant, NameableOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
{
  public virtual Nameable _This()
  {
    return NameableHelper.Narrow(_This_Object());
  }
  public virtual Nameable _This(ORB orb)
  {
    return NameableHelper.Narrow(_This_Object(orb));
  }
  /// <summary>
  /// Same list for every object id: the Nameable id, then the base EJB object id.
  /// </summary>
  public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
  {
    return _ids_list;
  }
  private static string[] _ids_list = new string[] {"RMI:Nameable:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};

  /// <summary>
  /// Checked in order with string equality; names outside this set throw BAD_OPERATION carrying the
  /// name.
  /// </summary>
  public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    if (opName.Equals("_get_name"))
    {
      return _OB_op__get_name( _is, handler);
    }
       
    else if (opName.Equals("remove"))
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
  // read attribute name
  private Org.Omg.CORBA.Portable.OutputStream _OB_op__get_name(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // The name is written as a boxed wide-string value rather than a plain string, so the reader
    // must decode it the same way.
    string ___result = this.name;
    _out = handler.CreateReply();
    Org.Omg.CORBA.WStringValueHelper.Write (_out,___result);
    return _out;
  } // _OB_op__get_name

  // remove()
  private Org.Omg.CORBA.Portable.OutputStream _OB_op_remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // The normal reply is created only after Remove returns. A RemoveEx is marshalled into an
    // exception reply instead, and any other exception leaves the method.
    try
    {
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
    // The key goes out as an Any through ObjectHelper.
    Any ___result = this.primaryKey;
    _out = handler.CreateReply();
    J2ee.Java.Lang.ObjectHelper.Write (_out,___result);
    return _out;
  } // _OB_op__get_primaryKey

  private Org.Omg.CORBA.Portable.OutputStream _OB_op__get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // Attribute reads take nothing from _is and declare no exception, so the value goes straight
    // into a normal reply.
    J2ee.Javax.Ejb.EJBHome ___result = this.EJBHome;
    _out = handler.CreateReply();
    J2ee.Javax.Ejb.EJBHomeHelper.Write (_out,___result);
    return _out;
  } // _OB_op__get_EJBHome

  private Org.Omg.CORBA.Portable.OutputStream _OB_op_isIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _out;
    // Reads one EJBObject reference, then replies with the boolean from IsIdentical.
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
    /// <summary>
    /// Read-only attribute backing _get_name; a subclass or the tie class supplies it.
    /// </summary>
    public abstract string name
  {
    get;
  }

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

  protected NameablePOA()
  {
  }

} // class NameablePOA
