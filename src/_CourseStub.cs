/*
 * Client-side proxy for a single Course object. Each member either marshals a CORBA request and
 * decodes the reply or, when the object is collocated, calls the servant directly between
 * _Servant_PreInvoke and _Servant_PostInvoke. Attribute getters map to _get_ operations with no
 * arguments, while Remove and IsIdentical are sent as ordinary operations. Every member loops,
 * retrying on a remarshal request or a refused local servant, and re-chooses the path on each
 * pass. Remove is the only member that recognizes a user exception; every other user exception is
 * raised as UNKNOWN.
 */
using System;

[Serializable]
public class _CourseStub : Org.Omg.CORBA.Portable.ObjectImpl, Course, CourseOperations, Nameable, NameableOperations, J2ee.Javax.Ejb.EJBObject, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
  /// <summary>
  /// IDs for Course, Nameable and the EJBObject base, in that order, returned by _Ids. One static
  /// array is shared by every instance.
  /// </summary>
  private static string[] _ids_list = new string[] {"RMI:Course:0000000000000000","RMI:Nameable:0000000000000000","RMI:javax.ejb.EJBObject:0000000000000000"};
  /// <summary>
  /// Type handed to _Servant_PreInvoke by every local path, even in members that then cast the
  /// servant to a different operations interface.
  /// </summary>
  private static Type _opsType = typeof(CourseOperations);

  public override string[] _Ids() { return _ids_list; }
  /// <summary>
  /// Reads the student collection through the _get_students operation. The reply stream is released
  /// in the finally block whether the read succeeds, retries or throws.
  /// </summary>
  public J2ee.Java.Util.Collection students
  {
    get
    {
    while(true)
    {
      if(!_Is_Local())
      {
        // Stays null until _Invoke returns, so the finally block may release a null reply when the
        // request fails early.
        Org.Omg.CORBA.Portable.InputStream _in = null;
        try
        {
          Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("_get_students", true);
          _in = _Invoke(_out);
          J2ee.Java.Util.Collection __ret = J2ee.Java.Util.CollectionHelper.Read(_in);
          return __ret;
        }
        catch(Org.Omg.CORBA.Portable.RemarshalException _dummy)
        {
          // A remarshal request rebuilds the call on the next pass of the loop.
          continue;
        }
        catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
        {
          string _id = _ex.GetId();
          throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
        }
        finally
        {
          _ReleaseReply(_in);
        }
      }
      else
      {
        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_students",_opsType);
        if(_so==null)
          continue;
        CourseOperations _self = (CourseOperations) _so.servant;
        try
        {
          return _self.students;
        }
        finally
        {
          _Servant_PostInvoke(_so);
        }
      }
    }
    }
  }
  /// <summary>
  /// The name getter travels as _get_name, and the reply is decoded as a wide string.
  /// </summary>
  public string name
  {
    get
    {
    while(true)
    {
      if(!_Is_Local())
      {
        Org.Omg.CORBA.Portable.InputStream _in = null;
        try
        {
          Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("_get_name", true);
          _in = _Invoke(_out);
          string __ret = Org.Omg.CORBA.WStringValueHelper.Read(_in);
          return __ret;
        }
        catch(Org.Omg.CORBA.Portable.RemarshalException _dummy)
        {
          continue;
        }
        catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
        {
          string _id = _ex.GetId();
          throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
        }
        finally
        {
          _ReleaseReply(_in);
        }
      }
      else
      {
        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_name",_opsType);
        if(_so==null)
          continue;
        // The local servant is reached through the Nameable operations interface, so it must
        // implement that interface as well as the Course operations.
        NameableOperations _self = (NameableOperations) _so.servant;
        try
        {
          return _self.name;
        }
        finally
        {
          _Servant_PostInvoke(_so);
        }
      }
    }
    }
  }
  /// <summary>
  /// Sends the argument-less remove operation and returns once _Invoke completes, without reading a
  /// result.
  /// </summary>
  public void Remove()
  {
  while(true)
  {
    if(!_Is_Local())
    {
      Org.Omg.CORBA.Portable.InputStream _in = null;
      try
      {
        Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("remove", true);
        _in = _Invoke(_out);
        return;
      }
      catch(Org.Omg.CORBA.Portable.RemarshalException _dummy)
      {
        continue;
      }
      catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
      {
        string _id = _ex.GetId();
        // A declared remove exception is read from the reply and rethrown as its own type, and any
        // other ID becomes UNKNOWN.
        if(_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
          throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
        else
          throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
      }
      finally
      {
        _ReleaseReply(_in);
      }
    }
    else
    {
      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove",_opsType);
      if(_so==null)
        continue;
      // Remove is called through the EJBObject operations interface on the local servant.
      J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
      try
      {
        _self.Remove();
        return;
      }
      finally
      {
        _Servant_PostInvoke(_so);
      }
    }
  }
  }
  /// <summary>
  /// The key comes back as an Any decoded by the object helper, so callers must extract the
  /// concrete key type themselves.
  /// </summary>
  public Org.Omg.CORBA.Any primaryKey
  {
    get
    {
    while(true)
    {
      if(!_Is_Local())
      {
        Org.Omg.CORBA.Portable.InputStream _in = null;
        try
        {
          Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("_get_primaryKey", true);
          _in = _Invoke(_out);
          Org.Omg.CORBA.Any __ret = J2ee.Java.Lang.ObjectHelper.Read(_in);
          return __ret;
        }
        catch(Org.Omg.CORBA.Portable.RemarshalException _dummy)
        {
          continue;
        }
        catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
        {
          string _id = _ex.GetId();
          throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
        }
        finally
        {
          _ReleaseReply(_in);
        }
      }
      else
      {
        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_primaryKey",_opsType);
        if(_so==null)
          continue;
        J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
        try
        {
          return _self.primaryKey;
        }
        finally
        {
          _Servant_PostInvoke(_so);
        }
      }
    }
    }
  }
  /// <summary>
  /// Returns the home as the generic EJBHome type. Callers needing CourseHome operations must
  /// narrow it.
  /// </summary>
  public J2ee.Javax.Ejb.EJBHome EJBHome
  {
    get
    {
    while(true)
    {
      if(!_Is_Local())
      {
        Org.Omg.CORBA.Portable.InputStream _in = null;
        try
        {
          Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("_get_EJBHome", true);
          _in = _Invoke(_out);
          J2ee.Javax.Ejb.EJBHome __ret = J2ee.Javax.Ejb.EJBHomeHelper.Read(_in);
          return __ret;
        }
        catch(Org.Omg.CORBA.Portable.RemarshalException _dummy)
        {
          continue;
        }
        catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
        {
          string _id = _ex.GetId();
          throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
        }
        finally
        {
          _ReleaseReply(_in);
        }
      }
      else
      {
        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBHome",_opsType);
        if(_so==null)
          continue;
        J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
        try
        {
          return _self.EJBHome;
        }
        finally
        {
          _Servant_PostInvoke(_so);
        }
      }
    }
    }
  }
  /// <summary>
  /// Marshals the other EJB object through its helper and reads a single CORBA boolean as the
  /// answer.
  /// </summary>
  public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
  {
  while(true)
  {
    if(!_Is_Local())
    {
      Org.Omg.CORBA.Portable.InputStream _in = null;
      try
      {
        Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("isIdentical", true);
        J2ee.Javax.Ejb.EJBObjectHelper.Write(_out,arg0);
        _in = _Invoke(_out);
        bool __ret = _in.Read_Boolean();
        return __ret;
      }
      catch(Org.Omg.CORBA.Portable.RemarshalException _dummy)
      {
        continue;
      }
      catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
      {
        string _id = _ex.GetId();
        throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
      }
      finally
      {
        _ReleaseReply(_in);
      }
    }
    else
    {
      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("isIdentical",_opsType);
      if(_so==null)
        continue;
      J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
      try
      {
        // The local path passes the same argument straight to the servant, with no marshalling.
        return _self.IsIdentical(arg0);
      }
      finally
      {
        _Servant_PostInvoke(_so);
      }
    }
  }
  }
  /// <summary>
  /// Getter for the object's handle through _get_handle, decoded by the handle helper. Any user
  /// exception becomes UNKNOWN.
  /// </summary>
  public J2ee.Javax.Ejb.Handle handle
  {
    get
    {
    while(true)
    {
      if(!_Is_Local())
      {
        Org.Omg.CORBA.Portable.InputStream _in = null;
        try
        {
          Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("_get_handle", true);
          _in = _Invoke(_out);
          J2ee.Javax.Ejb.Handle __ret = J2ee.Javax.Ejb.HandleHelper.Read(_in);
          return __ret;
        }
        catch(Org.Omg.CORBA.Portable.RemarshalException _dummy)
        {
          continue;
        }
        catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
        {
          string _id = _ex.GetId();
          throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
        }
        finally
        {
          _ReleaseReply(_in);
        }
      }
      else
      {
        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_handle",_opsType);
        if(_so==null)
          continue;
        J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
        try
        {
          return _self.handle;
        }
        finally
        {
          _Servant_PostInvoke(_so);
        }
      }
    }
    }
  }
} // class _CourseStub
