/*
 * Client-side proxy for the CourseHome interface. Each operation either marshals its arguments
 * into a CORBA request and decodes the typed reply, or, when the target is collocated, calls the
 * servant directly between _Servant_PreInvoke and _Servant_PostInvoke. Every member runs in an
 * endless loop that retries when the ORB asks for the request to be remarshalled or when no local
 * servant can be used, and it re-chooses the remote or local path on each pass. Declared create,
 * finder and remove exceptions are decoded from the reply and rethrown as typed exceptions. Any
 * other user exception becomes CORBA UNKNOWN.
 */
using System.IO;
using System;

[Serializable]
public class _CourseHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, CourseHome, CourseHomeOperations, J2ee.Javax.Ejb.EJBHome, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
  /// <summary>
  /// Repository IDs this proxy reports through _Ids, with the CourseHome ID first and the EJBHome
  /// base second. One static array serves every instance.
  /// </summary>
  private static string[] _ids_list = new string[] {"RMI:CourseHome:0000000000000000","RMI:javax.ejb.EJBHome:0000000000000000"};
  /// <summary>
  /// Interface type passed to _Servant_PreInvoke on each local path as the type the collocated
  /// servant is expected to implement.
  /// </summary>
  private static Type _opsType = typeof(CourseHomeOperations);

  public override string[] _Ids() { return _ids_list; }
  /// <summary>
  /// Returns a proxy for the new Course. The server must unmarshal the arguments in the order they
  /// are written: a wide string, a 32-bit CORBA long, then a second wide string.
  /// </summary>
  public Course Create(string arg0, int arg1, string arg2)
  {
  // Each pass re-tests _Is_Local, so a retry after a remarshal or after a refused local servant
  // may take the other branch.
  while(true)
  {
    if(!_Is_Local())
    {
      Org.Omg.CORBA.Portable.InputStream _in = null;
      try
      {
        // The true argument requests a reply, which _Invoke returns as the stream that the result
        // is read from.
        Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("create", true);
        Org.Omg.CORBA.WStringValueHelper.Write(_out,arg0);
        _out.Write_Long(arg1);
        Org.Omg.CORBA.WStringValueHelper.Write(_out,arg2);
        _in = _Invoke(_out);
        Course __ret = CourseHelper.Read(_in);
        return __ret;
      }
      catch(Org.Omg.CORBA.Portable.RemarshalException _dummy)
      {
        // The ORB needs the request built again, so the loop starts over and marshals every
        // argument from scratch.
        continue;
      }
      catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
      {
        string _id = _ex.GetId();
        // The create exception is the only one declared here. Its body is read from the reply
        // stream and thrown as the typed exception, and any other ID is reported as UNKNOWN with
        // the ID in the message.
        if(_id.Equals(J2ee.Javax.Ejb.CreateExHelper.Id()))
          throw J2ee.Javax.Ejb.CreateExHelper.Read(_ex.GetInputStream());
        else
          throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
      }
      finally
      {
        // Runs on return, retry and throw alike, including when _in is still null because the
        // request failed before a reply arrived.
        _ReleaseReply(_in);
      }
    }
    else
    {
      // Null means no collocated servant can be used for this call. The loop then runs again and
      // re-tests _Is_Local.
      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create",_opsType);
      if(_so==null)
        continue;
      CourseHomeOperations _self = (CourseHomeOperations) _so.servant;
      try
      {
        return _self.Create(arg0,arg1,arg2);
      }
      finally
      {
        // Pairs with the successful _Servant_PreInvoke above and runs even when the servant
        // throws.
        _Servant_PostInvoke(_so);
      }
    }
  }
  }
  /// <summary>
  /// Follows the same pattern as Create, with a single marshalled key. Here the finder exception is
  /// the only user exception rethrown as its own type.
  /// </summary>
  public Course FindByPrimaryKey(CoursePK arg0)
  {
  while(true)
  {
    if(!_Is_Local())
    {
      Org.Omg.CORBA.Portable.InputStream _in = null;
      try
      {
        Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("findByPrimaryKey", true);
        CoursePKHelper.Write(_out,arg0);
        _in = _Invoke(_out);
        Course __ret = CourseHelper.Read(_in);
        return __ret;
      }
      catch(Org.Omg.CORBA.Portable.RemarshalException _dummy)
      {
        continue;
      }
      catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
      {
        string _id = _ex.GetId();
        if(_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
          throw J2ee.Javax.Ejb.FinderExHelper.Read(_ex.GetInputStream());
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
      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findByPrimaryKey",_opsType);
      if(_so==null)
        continue;
      CourseHomeOperations _self = (CourseHomeOperations) _so.servant;
      try
      {
        return _self.FindByPrimaryKey(arg0);
      }
      finally
      {
        _Servant_PostInvoke(_so);
      }
    }
  }
  }
  /// <summary>
  /// The request carries no arguments, only the operation name, and the reply is decoded as a
  /// collection.
  /// </summary>
  public J2ee.Java.Util.Collection FindAll()
  {
  while(true)
  {
    if(!_Is_Local())
    {
      Org.Omg.CORBA.Portable.InputStream _in = null;
      try
      {
        Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("findAll", true);
        _in = _Invoke(_out);
        J2ee.Java.Util.Collection __ret = J2ee.Java.Util.CollectionHelper.Read(_in);
        return __ret;
      }
      catch(Org.Omg.CORBA.Portable.RemarshalException _dummy)
      {
        continue;
      }
      catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
      {
        string _id = _ex.GetId();
        if(_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
          throw J2ee.Javax.Ejb.FinderExHelper.Read(_ex.GetInputStream());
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
      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findAll",_opsType);
      if(_so==null)
        continue;
      CourseHomeOperations _self = (CourseHomeOperations) _so.servant;
      try
      {
        return _self.FindAll();
      }
      finally
      {
        _Servant_PostInvoke(_so);
      }
    }
  }
  }
  /// <summary>
  /// Marshals the student through its helper. A finder exception from the server surfaces as the
  /// typed finder exception.
  /// </summary>
  public J2ee.Java.Util.Collection FindByStudent(Student arg0)
  {
  while(true)
  {
    if(!_Is_Local())
    {
      Org.Omg.CORBA.Portable.InputStream _in = null;
      try
      {
        Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("findByStudent", true);
        StudentHelper.Write(_out,arg0);
        _in = _Invoke(_out);
        J2ee.Java.Util.Collection __ret = J2ee.Java.Util.CollectionHelper.Read(_in);
        return __ret;
      }
      catch(Org.Omg.CORBA.Portable.RemarshalException _dummy)
      {
        continue;
      }
      catch(Org.Omg.CORBA.Portable.ApplicationException _ex)
      {
        string _id = _ex.GetId();
        if(_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
          throw J2ee.Javax.Ejb.FinderExHelper.Read(_ex.GetInputStream());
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
      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("findByStudent",_opsType);
      if(_so==null)
        continue;
      CourseHomeOperations _self = (CourseHomeOperations) _so.servant;
      try
      {
        return _self.FindByStudent(arg0);
      }
      finally
      {
        _Servant_PostInvoke(_so);
      }
    }
  }
  }
  /// <summary>
  /// The wire name remove__java_lang_Object tells this overload apart from Remove(Handle), which
  /// sends remove__javax_ejb_Handle. The method returns as soon as _Invoke completes, without
  /// reading a result.
  /// </summary>
  public void Remove(Org.Omg.CORBA.Any arg0)
  {
  while(true)
  {
    if(!_Is_Local())
    {
      Org.Omg.CORBA.Portable.InputStream _in = null;
      try
      {
        Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("remove__java_lang_Object", true);
        J2ee.Java.Lang.ObjectHelper.Write(_out,arg0);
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
      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object",_opsType);
      if(_so==null)
        continue;
      // The servant is cast to the EJBHome operations interface to reach Remove, so a local
      // servant must implement that interface too.
      J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
      try
      {
        _self.Remove(arg0);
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
  /// Read-only attribute fetched with the _get_EJBMetaData operation. No user exception is
  /// declared, so any ApplicationException becomes UNKNOWN.
  /// </summary>
  public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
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
          Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("_get_EJBMetaData", true);
          _in = _Invoke(_out);
          J2ee.Javax.Ejb.EJBMetaData __ret = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_in);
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
        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData",_opsType);
        if(_so==null)
          continue;
        J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
        try
        {
          return _self.EJBMetaData;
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
  /// Same shape as the other Remove overload, but it marshals a handle and uses the
  /// remove__javax_ejb_Handle operation name on both paths.
  /// </summary>
  public void Remove(J2ee.Javax.Ejb.Handle arg0)
  {
  while(true)
  {
    if(!_Is_Local())
    {
      Org.Omg.CORBA.Portable.InputStream _in = null;
      try
      {
        Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("remove__javax_ejb_Handle", true);
        J2ee.Javax.Ejb.HandleHelper.Write(_out,arg0);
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
      Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle",_opsType);
      if(_so==null)
        continue;
      J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
      try
      {
        _self.Remove(arg0);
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
  /// Same getter pattern as EJBMetaData, using _get_homeHandle and decoding the reply as a home
  /// handle.
  /// </summary>
  public J2ee.Javax.Ejb.HomeHandle homeHandle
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
          Org.Omg.CORBA.Portable.OutputStream _out = (Org.Omg.CORBA.Portable.OutputStream)_Request("_get_homeHandle", true);
          _in = _Invoke(_out);
          J2ee.Javax.Ejb.HomeHandle __ret = J2ee.Javax.Ejb.HomeHandleHelper.Read(_in);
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
        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle",_opsType);
        if(_so==null)
          continue;
        J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
        try
        {
          return _self.homeHandle;
        }
        finally
        {
          _Servant_PostInvoke(_so);
        }
      }
    }
    }
  }
} // class _CourseHomeStub
