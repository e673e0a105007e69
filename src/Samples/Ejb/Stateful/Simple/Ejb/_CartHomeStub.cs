/*
 * Client proxy for CartHome. Each member runs the same loop. If the target is remote, it marshals
 * the arguments into a named request, invokes it, and reads the result. A RemarshalException
 * restarts the loop, and a user exception is mapped to CreateEx or RemoveEx or wrapped as UNKNOWN.
 * If the target is colocated, it gets the servant through _Servant_PreInvoke checked against
 * _opsType and calls it directly. A null servant restarts the loop, and _Servant_PostInvoke always
 * follows a direct call.
 */
namespace Samples.Ejb.Stateful.Simple.Ejb
{

[System.Serializable]
public class _CartHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, CartHome
{
  /// <summary>
  /// Returns the shared static id array, not a copy.
  /// </summary>
  public override string[] _Ids() {return _ids_list;}

  /// <summary>
  /// The request name "create__CORBA_WStringValue" encodes the argument types, which keeps this
  /// overload apart from the two-string one.
  /// </summary>
  public Cart Create(string arg0) 
  {

    while (true)
    {
      if (! _Is_Local())
      {
        Org.Omg.CORBA.Portable.InputStream _input = null;
        try
        {
          // true asks for a reply.
          Org.Omg.CORBA.Portable.OutputStream _output = _Request("create__CORBA_WStringValue", true);
          // The string is sent as a boxed wide-string value.
          Org.Omg.CORBA.WStringValueHelper.Write(_output,arg0);
          _input = _Invoke(_output);
          Cart _result = CartHelper.Read(_input);
          return _result;
        }
        catch(Org.Omg.CORBA.Portable.RemarshalException)
        {
          // Retrying restarts from the locality check, so the next attempt may take the other
          // path.
          continue;
        }
        catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
        {
          string _id = _ax.GetId();
          // Only a CreateEx id is read back as that exception, decoded from the reply stream. Any
          // other id becomes UNKNOWN with the id in its message.
          if (_id.Equals(J2ee.Javax.Ejb.CreateExHelper.Id()))
            throw J2ee.Javax.Ejb.CreateExHelper.Read(_ax.GetInputStream());
          throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
        }
        finally
        {
          // Runs on every exit, including when _Request or _Invoke threw and _input is still null.
          _ReleaseReply(_input);
        }
      }
      else
      {
        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create__CORBA_WStringValue", _opsType);
        // No servant was available for a direct call, so the loop checks locality again and
        // retries.
        if (_so == null)
          continue;
        // The servant is cast to CartHomeOperations, since Create is declared there.
        CartHomeOperations _self = (CartHomeOperations) _so.servant;
        try
        {
          Cart _result = _self.Create(arg0);
          return _result;
        }       
        finally
        {
          _Servant_PostInvoke(_so);
        }
      }
    }
  }

  public Cart Create(string arg0, string arg1) 
  {

    while (true)
    {
      if (! _Is_Local())
      {
        Org.Omg.CORBA.Portable.InputStream _input = null;
        try
        {
          // Two string arguments give the name "create__CORBA_WStringValue__CORBA_WStringValue".
          // They are written in order arg0 then arg1.
          Org.Omg.CORBA.Portable.OutputStream _output = _Request("create__CORBA_WStringValue__CORBA_WStringValue", true);
          Org.Omg.CORBA.WStringValueHelper.Write(_output,arg0);
          Org.Omg.CORBA.WStringValueHelper.Write(_output,arg1);
          _input = _Invoke(_output);
          Cart _result = CartHelper.Read(_input);
          return _result;
        }
        catch(Org.Omg.CORBA.Portable.RemarshalException)
        {
          continue;
        }
        catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
        {
          string _id = _ax.GetId();
          if (_id.Equals(J2ee.Javax.Ejb.CreateExHelper.Id()))
            throw J2ee.Javax.Ejb.CreateExHelper.Read(_ax.GetInputStream());
          throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
        }
        finally
        {
          _ReleaseReply(_input);
        }
      }
      else
      {
        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("create__CORBA_WStringValue__CORBA_WStringValue", _opsType);
        if (_so == null)
          continue;
        CartHomeOperations _self = (CartHomeOperations) _so.servant;
        try
        {
          Cart _result = _self.Create(arg0,arg1);
          return _result;
        }       
        finally
        {
          _Servant_PostInvoke(_so);
        }
      }
    }
  }

  public void Remove(Org.Omg.CORBA.Any arg0) 
  {

    while (true)
    {
      if (! _Is_Local())
      {
        Org.Omg.CORBA.Portable.InputStream _input = null;
        try
        {
          // The Any overload is named after java.lang.Object, and its key is written with
          // ObjectHelper.
          Org.Omg.CORBA.Portable.OutputStream _output = _Request("remove__java_lang_Object", true);
          J2ee.Java.Lang.ObjectHelper.Write(_output,arg0);
          _input = _Invoke(_output);
          // No result is read, and the reply is released in finally.
          return;
        }
        catch(Org.Omg.CORBA.Portable.RemarshalException)
        {
          continue;
        }
        catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
        {
          string _id = _ax.GetId();
          if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
            throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ax.GetInputStream());
          throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
        }
        finally
        {
          _ReleaseReply(_input);
        }
      }
      else
      {
        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__java_lang_Object", _opsType);
        if (_so == null)
          continue;
        // Remove is declared on EJBHomeOperations, so the servant is cast to that type, while
        // _opsType still names CartHomeOperations.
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
  /// The attribute is fetched as "_get_EJBMetaData" with no arguments. No user exception is
  /// recognized here, so every one becomes UNKNOWN.
  /// </summary>
  public J2ee.Javax.Ejb.EJBMetaData EJBMetaData {

    get
    {
      while (true)
      {
        if (! _Is_Local())
        {
          Org.Omg.CORBA.Portable.InputStream _input = null;
          try
          {
            Org.Omg.CORBA.Portable.OutputStream _output = _Request("_get_EJBMetaData", true);
            _input = _Invoke(_output);
            J2ee.Javax.Ejb.EJBMetaData _result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_input);
            return _result;
          }
          catch(Org.Omg.CORBA.Portable.RemarshalException)
          {
            continue;
          }
          catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
          {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
          }
          finally
          {
            _ReleaseReply(_input);
          }
        }
        else
        {
          Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBMetaData", _opsType);
          if (_so == null)
            continue;
          J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
          try
          {
			      J2ee.Javax.Ejb.EJBMetaData _result = _self.EJBMetaData;
			      return _result;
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
  /// The handle overload is named "remove__javax_ejb_Handle", which keeps it apart from
  /// "remove__java_lang_Object".
  /// </summary>
  public void Remove(J2ee.Javax.Ejb.Handle arg0) 
  {

    while (true)
    {
      if (! _Is_Local())
      {
        Org.Omg.CORBA.Portable.InputStream _input = null;
        try
        {
          Org.Omg.CORBA.Portable.OutputStream _output = _Request("remove__javax_ejb_Handle", true);
          J2ee.Javax.Ejb.HandleHelper.Write(_output,arg0);
          _input = _Invoke(_output);
          return;
        }
        catch(Org.Omg.CORBA.Portable.RemarshalException)
        {
          continue;
        }
        catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
        {
          string _id = _ax.GetId();
          // As in the other Remove, only RemoveEx is decoded, and other ids become UNKNOWN.
          if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
            throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ax.GetInputStream());
          throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
        }
        finally
        {
          _ReleaseReply(_input);
        }
      }
      else
      {
        Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove__javax_ejb_Handle", _opsType);
        if (_so == null)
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
  /// Read as "_get_homeHandle" and decoded with HomeHandleHelper, and any user exception becomes
  /// UNKNOWN.
  /// </summary>
  public J2ee.Javax.Ejb.HomeHandle homeHandle {

    get
    {
      while (true)
      {
        if (! _Is_Local())
        {
          Org.Omg.CORBA.Portable.InputStream _input = null;
          try
          {
            Org.Omg.CORBA.Portable.OutputStream _output = _Request("_get_homeHandle", true);
            _input = _Invoke(_output);
            J2ee.Javax.Ejb.HomeHandle _result = J2ee.Javax.Ejb.HomeHandleHelper.Read(_input);
            return _result;
          }
          catch(Org.Omg.CORBA.Portable.RemarshalException)
          {
            continue;
          }
          catch(Org.Omg.CORBA.Portable.ApplicationException _ax)
          {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+ _id);
          }
          finally
          {
            _ReleaseReply(_input);
          }
        }
        else
        {
          Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_homeHandle", _opsType);
          if (_so == null)
            continue;
          J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
          try
          {
			      J2ee.Javax.Ejb.HomeHandle _result = _self.homeHandle;
			      return _result;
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
  /// Repository ids for CartHome followed by EJBHome, returned by _Ids.
  /// </summary>
  private static string[] _ids_list = new string[]{"RMI:samples.ejb.stateful.simple.ejb.CartHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};
  /// <summary>
  /// The type a colocated servant must have, passed on each _Servant_PreInvoke call.
  /// </summary>
  private static System.Type _opsType = typeof(CartHomeOperations);

  public _CartHomeStub()
  {
  }
}
}
