/// <summary>
/// Acts as the client proxy for a remote Instructor. Each attribute accessor and EJBObject
/// operation runs the same loop: it either marshals a request through the ORB delegate and decodes
/// the reply, or, when the target is colocated, calls the servant directly between
/// _Servant_PreInvoke and _Servant_PostInvoke. InstructorHelper's Narrow and Read create these
/// stubs and attach the delegate that every member uses. The static ID list and _opsType are shared
/// by all instances.
/// </summary>
[System.Serializable]
public class _InstructorStub : Org.Omg.CORBA.Portable.ObjectImpl, Instructor
{
  /// <summary>
  /// Repository IDs returned by _Ids. Listing the EJBObject ID as well lets an _Is_A check for
  /// either interface succeed locally against this stub.
  /// </summary>
  private static string[] _ids_list = new string[] {
    "RMI:Instructor:0000000000000000",
    "RMI:javax.ejb.EJBObject:0000000000000000"
  };

  /// <summary>
  /// Passed to _Servant_PreInvoke on each local call, so the ORB can check that a colocated servant
  /// implements InstructorOperations before its servant field is cast.
  /// </summary>
  private static System.Type _opsType = typeof(InstructorOperations);

  public override string[] _Ids ()
  {
    return _ids_list;
  }

  
    /// <summary>
    /// Read-only: only a getter is defined, so no _set_id request exists. This getter shows the
    /// pattern that every member below repeats.
    /// </summary>
    public int id { 
      get {
        // Loops until one attempt completes. Each pass re-checks _Is_Local, so a retry can switch
        // between the remote and colocated branches.
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              // Passing true asks for a reply. The operation name uses the _get_ prefix for
              // attribute reads and must match the name the server dispatches on.
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_get_id", true);
              _input = this._Invoke(_output);
              // The int crosses the wire as a 32-bit CORBA long, read from the reply body where
              // the server wrote it.
              int _result = _input.Read_Long();
              return _result;
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              // Runs on every exit, including retries and exceptions, so the reply stream goes
              // back to the ORB. _input is still null when _Invoke threw.
              this._ReleaseReply(_input);
            }
          } else {
            // Colocated path: PreInvoke yields null when the servant cannot be called directly
            // right now, and the loop retries, possibly through the remote branch.
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_id", _opsType);
            if (_so == null)
              continue;
            InstructorOperations _self = (InstructorOperations) _so.servant;
            try {
              return _self.id;

            } finally {
              // Each PreInvoke that returned a servant must be matched by PostInvoke, so the call
              // sits in finally and runs even if the servant throws.
              _Servant_PostInvoke(_so);
            }
          }
        }

      }
      
    }

    /// <summary>
    /// Readable and writable: the getter sends _get_name and the setter sends _set_name, each with
    /// its own retry loop.
    /// </summary>
    public string name { 
      get {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_get_name", true);
              _input = this._Invoke(_output);
              // Strings travel as wide-string value types, read with the same WStringValueHelper
              // encoding used for every string member here.
              string _result = Org.Omg.CORBA.WStringValueHelper.Read(_input);
              return _result;
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              this._ReleaseReply(_input);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_name", _opsType);
            if (_so == null)
              continue;
            InstructorOperations _self = (InstructorOperations) _so.servant;
            try {
              return _self.name;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
        }

      }
      // The new value is written into the request before invoking. After a RemarshalException, the
      // next pass writes it again into a new request.
      set {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_set_name", true);
              Org.Omg.CORBA.WStringValueHelper.Write(_output, value);
              _input = this._Invoke(_output);
              // The reply carries no data. Returning from inside try still runs the finally block
              // that releases the reply.
              return;
              
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              // Also releases the reply after a set, even though its body is empty.
              this._ReleaseReply(_input);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_set_name", _opsType);
            if (_so == null)
              continue;
            InstructorOperations _self = (InstructorOperations) _so.servant;
            try {
              _self.name = value;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
          // Only the colocated branch reaches this break, because the remote branch returns or
          // continues. Without it, a successful local set would loop and set the value again.
          break;
        }
      }
    }

    /// <summary>
    /// Read-only like id: only _get_SSNumber is sent, and the result is decoded as a wide-string
    /// value.
    /// </summary>
    public string SSNumber { 
      get {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_get_SSNumber", true);
              _input = this._Invoke(_output);
              string _result = Org.Omg.CORBA.WStringValueHelper.Read(_input);
              return _result;
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              this._ReleaseReply(_input);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_SSNumber", _opsType);
            if (_so == null)
              continue;
            InstructorOperations _self = (InstructorOperations) _so.servant;
            try {
              return _self.SSNumber;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
        }

      }
      
    }

    /// <summary>
    /// address holds an Address value type rather than a primitive, so both directions go through
    /// AddressHelper instead of the stream's primitive methods.
    /// </summary>
    public Address address { 
      get {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_get_address", true);
              _input = this._Invoke(_output);
              // The Address comes back as a CORBA value, decoded by AddressHelper.Read against the
              // Address repository ID.
              Address _result = AddressHelper.Read(_input);
              return _result;
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              this._ReleaseReply(_input);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_address", _opsType);
            if (_so == null)
              continue;
            InstructorOperations _self = (InstructorOperations) _so.servant;
            try {
              return _self.address;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
        }

      }
      set {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_set_address", true);
              // The Address is marshalled as a value together with its repository ID, through the
              // same helper the getter reads with.
              AddressHelper.Write(_output, value);
              _input = this._Invoke(_output);
              return;
              
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              this._ReleaseReply(_input);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_set_address", _opsType);
            if (_so == null)
              continue;
            InstructorOperations _self = (InstructorOperations) _so.servant;
            try {
              _self.address = value;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
          break;
        }
      }
    }

    /// <summary>
    /// Follows the same get and set pattern as name, using the _get_department and _set_department
    /// operations.
    /// </summary>
    public string department { 
      get {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_get_department", true);
              _input = this._Invoke(_output);
              string _result = Org.Omg.CORBA.WStringValueHelper.Read(_input);
              return _result;
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              this._ReleaseReply(_input);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_department", _opsType);
            // As in every member, a null ServantObject sends control back to the top of the loop
            // rather than failing.
            if (_so == null)
              continue;
            InstructorOperations _self = (InstructorOperations) _so.servant;
            try {
              return _self.department;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
        }

      }
      set {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_set_department", true);
              Org.Omg.CORBA.WStringValueHelper.Write(_output, value);
              _input = this._Invoke(_output);
              return;
              
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              this._ReleaseReply(_input);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_set_department", _opsType);
            if (_so == null)
              continue;
            InstructorOperations _self = (InstructorOperations) _so.servant;
            try {
              _self.department = value;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
          break;
        }
      }
    }

    /// <summary>
    /// salary is the only float member, so it is read and written with the stream's float methods.
    /// </summary>
    public float salary { 
      get {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_get_salary", true);
              _input = this._Invoke(_output);
              // Salary crosses as a 32-bit CORBA float, so both sides hold it at float precision.
              float _result = _input.Read_Float();
              return _result;
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              this._ReleaseReply(_input);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_salary", _opsType);
            if (_so == null)
              continue;
            InstructorOperations _self = (InstructorOperations) _so.servant;
            try {
              return _self.salary;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
        }

      }
      set {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_set_salary", true);
              _output.Write_Float(value);
              _input = this._Invoke(_output);
              return;
              
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              this._ReleaseReply(_input);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_set_salary", _opsType);
            if (_so == null)
              continue;
            InstructorOperations _self = (InstructorOperations) _so.servant;
            try {
              _self.salary = value;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
          // As in the other setters, this break ends the loop after the local assignment.
          break;
        }
      }
    }
  
    /// <summary>
    /// Unlike the attribute accessors, remove is sent under its bare operation name and has one
    /// declared user exception.
    /// </summary>
    public void Remove ()
    {
      while (true)
      {
        if (!_Is_Local()) {
          Org.Omg.CORBA.Portable.InputStream _input = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("remove", true);
            _input = this._Invoke(_output);
            return;
            
          } catch (Org.Omg.CORBA.Portable.RemarshalException) {
              continue;
          } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            // A RemoveException from the server is decoded from the exception's own input stream
            // and rethrown as itself. Any other user exception ID becomes UNKNOWN.
            if (_id.Equals (J2ee.Javax.Ejb.RemoveExHelper.Id()))
              throw J2ee.Javax.Ejb.RemoveExHelper.Read (_ax.GetInputStream());
            else
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);

          } finally {
            this._ReleaseReply(_input);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("remove", _opsType);
          if (_so == null)
            continue;
          // Remove and the members after it belong to the EJBObject contract, so the servant is
          // cast to EJBObjectOperations. PreInvoke still checks against _opsType.
          J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
          try {
            _self.Remove ();
            // This void operation has no break after the branch, so it returns explicitly; without
            // this return the loop would call Remove again.
            return;

          } finally {
            _Servant_PostInvoke(_so);
          }
        }
      }
    }

    public Org.Omg.CORBA.Any primaryKey { 
      get {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_get_primaryKey", true);
              _input = this._Invoke(_output);
              // The primary key arrives as an Any, decoded from the reply by ObjectHelper.
              Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_input);
              return _result;
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              this._ReleaseReply(_input);
            }
          } else {
            // EJBObject members still pass their own operation name and _opsType to PreInvoke.
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_primaryKey", _opsType);
            if (_so == null)
              continue;
            J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
            try {
              return _self.primaryKey;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
        }

      }
      
    }

    /// <summary>
    /// Read-only EJBObject attribute; the colocated branch asks the servant for its home directly.
    /// </summary>
    public J2ee.Javax.Ejb.EJBHome EJBHome { 
      get {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_get_EJBHome", true);
              _input = this._Invoke(_output);
              // The home comes back as an object reference, decoded by EJBHomeHelper.
              J2ee.Javax.Ejb.EJBHome _result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_input);
              return _result;
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              this._ReleaseReply(_input);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_EJBHome", _opsType);
            if (_so == null)
              continue;
            J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
            try {
              return _self.EJBHome;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
        }

      }
      
    }

    /// <summary>
    /// Compares this EJB object with another. In the remote path, the comparison happens on the
    /// server.
    /// </summary>
    public bool IsIdentical (J2ee.Javax.Ejb.EJBObject arg0)
    {
      while (true)
      {
        if (!_Is_Local()) {
          Org.Omg.CORBA.Portable.InputStream _input = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("isIdentical", true);
            // The argument is written as an EJBObject reference, so the server decides identity
            // and answers with a CORBA boolean.
            J2ee.Javax.Ejb.EJBObjectHelper.Write (_output, arg0);
            _input = this._Invoke(_output);
            bool _result = _input.Read_Boolean();
            return _result;
            
          } catch (Org.Omg.CORBA.Portable.RemarshalException) {
              continue;
          } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
            
          } finally {
            this._ReleaseReply(_input);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("isIdentical", _opsType);
          // If the servant is not available for a direct call, the loop retries from the top, as
          // in every member.
          if (_so == null)
            continue;
          J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
          try {
            // Locally, the argument is handed to the servant's IsIdentical directly, with no
            // marshalling.
            return _self.IsIdentical (arg0);

          } finally {
            _Servant_PostInvoke(_so);
          }
        }
      }

    }

    public J2ee.Javax.Ejb.Handle handle { 
      get {
        while (true)
        {
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _input = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output = (Org.Omg.CORBA.Portable.OutputStream) this._Request("_get_handle", true);
              _input = this._Invoke(_output);
              // The handle is decoded from the reply by HandleHelper.
              J2ee.Javax.Ejb.Handle _result = J2ee.Javax.Ejb.HandleHelper.Read(_input);
              return _result;
            } catch (Org.Omg.CORBA.Portable.RemarshalException) {
                continue;
            } catch (Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _id);
              
            } finally {
              this._ReleaseReply(_input);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke ("_get_handle", _opsType);
            if (_so == null)
              continue;
            J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
            try {
              // The last member follows the same colocated pattern, and its result is returned
              // straight from the servant.
              return _self.handle;

            } finally {
              _Servant_PostInvoke(_so);
            }
          }
        }

      }
      
    }

}
