/*
 * Serves remote calls on one Instructor object. The ORB passes _Invoke an operation name, the
 * request's input stream and a response handler, and _Invoke looks the name up in a static table
 * that the type initializer fills once. Each table entry is a small stateless object that forwards
 * to one private _Invoke method on the target servant. That method reads any arguments from the
 * stream, calls the matching abstract member a subclass implements, and writes the result into a
 * reply obtained from the handler. The static table is filled once and only read afterwards.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using J2ee.Javax.Ejb;


[Serializable]
public abstract class InstructorPOA : Org.Omg.PortableServer.Servant, InstructorOperations, EJBObjectOperations, InvokeHandler
{
  /// <summary>
  /// Repository ids of the interfaces this servant supports, with the Instructor interface before
  /// the generic EJB object interface. _All_Interfaces hands back this same array for every call.
  /// </summary>
  private static String[] _ids_list =
    {
      "RMI:Instructor:0000000000000000",
      "RMI:javax.ejb.EJBObject:0000000000000000"
    };

  /// <summary>
  /// Maps each wire operation name to its forwarding object. Attribute reads and writes arrive as
  /// _get_ and _set_ names, and plain methods arrive under their own names. A name missing from
  /// this table makes _Invoke throw BAD_OPERATION.
  /// </summary>
  private static System.Collections.Hashtable operationMap = null;

  /// <summary>
  /// Runs once, before the type is first used, so the table is complete before any request is
  /// dispatched. Hashtable.Add throws on a duplicate key, so every operation name added here must
  /// stay unique.
  /// </summary>
  static InstructorPOA()
  {
    operationMap = new System.Collections.Hashtable();
    operationMap.Add("_get_id", new Operation__Get_Id());
    operationMap.Add("_get_name", new Operation__Get_Name());
    operationMap.Add("_set_name", new Operation__Set_Name());
    operationMap.Add("_get_SSNumber", new Operation__Get_SSNumber());
    operationMap.Add("_get_address", new Operation__Get_Address());
    operationMap.Add("_set_address", new Operation__Set_Address());
    operationMap.Add("_get_department", new Operation__Get_Department());
    operationMap.Add("_set_department", new Operation__Set_Department());
    operationMap.Add("_get_salary", new Operation__Get_Salary());
    operationMap.Add("_set_salary", new Operation__Set_Salary());
    // Only remove and isIdentical are plain operations rather than attribute accessors. Of the
    // two, only remove has an exception reply path.
    operationMap.Add("remove", new Operation_Remove());
    operationMap.Add("_get_primaryKey", new Operation__Get_PrimaryKey());
    operationMap.Add("_get_EJBHome", new Operation__Get_EJBHome());
    operationMap.Add("isIdentical", new Operation_IsIdentical());
    operationMap.Add("_get_handle", new Operation__Get_Handle());
  }

  /// <summary>
  /// Narrows the reference from _This_Object to the typed Instructor interface, so callers do not
  /// cast it themselves.
  /// </summary>
  public virtual Instructor _This()
  {
    return InstructorHelper.Narrow(_This_Object());
  }

  public virtual Instructor _This(ORB orb)
  {
    return InstructorHelper.Narrow(_This_Object(orb));
  }

  /// <summary>
  /// The abstract members below are what a subclass supplies. Each private _Invoke method reads or
  /// writes exactly one of them.
  /// </summary>
  public abstract int id
  {
    get;
  }

  public abstract String name
  {
    get;
    set;
  }

  public abstract String SSNumber
  {
    get;
  }

  public abstract Address address
  {
    get;
    set;
  }

  public abstract String department
  {
    get;
    set;
  }

  public abstract float salary
  {
    get;
    set;
  }

  public abstract void Remove();

  /// <summary>
  /// Sent to callers through ObjectHelper, so the key travels as a generic Any value whatever its
  /// actual type.
  /// </summary>
  public abstract Any primaryKey
  {
    get;
  }

  public abstract EJBHome EJBHome
  {
    get;
  }

  public abstract bool IsIdentical(EJBObject arg0);

  public abstract Handle handle
  {
    get;
  }

  /// <summary>
  /// Both parameters are ignored, so every object id under any POA reports the same interfaces.
  /// </summary>
  public override String[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
  {
    return _ids_list;
  }

  /// <summary>
  /// Entry point for every incoming request on this servant. The Hashtable indexer yields null for
  /// an unknown name, which becomes a BAD_OPERATION carrying that name rather than a null-reference
  /// failure on the next line. Exceptions that a handler does not catch, such as one thrown by a
  /// property getter, leave this method unchanged.
  /// </summary>
  public OutputStream _Invoke(String opName, InputStream _is, ResponseHandler handler)
  {
    AbstractOperation op = (AbstractOperation)operationMap[opName];
    if (op == null)
      throw new BAD_OPERATION(opName);

    return op.Invoke(this, _is, handler);
  }

  /// <summary>
  /// Lets the static table hold one shared object per operation. The servant is passed in as target
  /// on each call, so one instance serves every servant of this type.
  /// </summary>
  private abstract class AbstractOperation
  {
    public abstract OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler);
  }

  private sealed class Operation__Get_Id : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Get_Id(_is, handler);
    }
  }

  private sealed class Operation__Get_Name : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Get_Name(_is, handler);
    }
  }

  private sealed class Operation__Set_Name : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Set_Name(_is, handler);
    }
  }

  private sealed class Operation__Get_SSNumber : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Get_SSNumber(_is, handler);
    }
  }

  private sealed class Operation__Get_Address : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Get_Address(_is, handler);
    }
  }

  private sealed class Operation__Set_Address : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Set_Address(_is, handler);
    }
  }

  private sealed class Operation__Get_Department : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Get_Department(_is, handler);
    }
  }

  private sealed class Operation__Set_Department : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Set_Department(_is, handler);
    }
  }

  private sealed class Operation__Get_Salary : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Get_Salary(_is, handler);
    }
  }

  private sealed class Operation__Set_Salary : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Set_Salary(_is, handler);
    }
  }

  private sealed class Operation_Remove : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke_Remove(_is, handler);
    }
  }

  private sealed class Operation__Get_PrimaryKey : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Get_PrimaryKey(_is, handler);
    }
  }

  private sealed class Operation__Get_EJBHome : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Get_EJBHome(_is, handler);
    }
  }

  private sealed class Operation_IsIdentical : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke_IsIdentical(_is, handler);
    }
  }

  private sealed class Operation__Get_Handle : AbstractOperation
  {
    public override OutputStream Invoke(InstructorPOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Get_Handle(_is, handler);
    }
  }

  /// <summary>
  /// Getters take no arguments and ignore _is. The value is fetched before CreateReply, so a getter
  /// that throws never leaves a reply half written. The int goes out as a CORBA long, which is 32
  /// bits wide.
  /// </summary>
  private OutputStream _Invoke__Get_Id(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    int _result = id;
    _out = handler.CreateReply();
    _out.Write_Long(_result);
    return _out;
  }

  /// <summary>
  /// Strings are written as boxed wide-string values through WStringValueHelper. The setters read
  /// them back the same way, so both directions must use this helper.
  /// </summary>
  private OutputStream _Invoke__Get_Name(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    String _result = name;
    _out = handler.CreateReply();
    Org.Omg.CORBA.WStringValueHelper.Write(_out, _result);
    return _out;
  }

  /// <summary>
  /// Setters read their single argument, assign it, and then return an empty reply, which tells the
  /// caller the assignment finished.
  /// </summary>
  private OutputStream _Invoke__Set_Name(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    String _arg = Org.Omg.CORBA.WStringValueHelper.Read(_is);
    name = _arg;
    _out = handler.CreateReply();
    return _out;
  }

  private OutputStream _Invoke__Get_SSNumber(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    String _result = SSNumber;
    _out = handler.CreateReply();
    Org.Omg.CORBA.WStringValueHelper.Write(_out, _result);
    return _out;
  }

  private OutputStream _Invoke__Get_Address(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    Address _result = address;
    _out = handler.CreateReply();
    AddressHelper.Write(_out, _result);
    return _out;
  }

  /// <summary>
  /// The address is decoded with AddressHelper, the counterpart of the write used by the getter
  /// above.
  /// </summary>
  private OutputStream _Invoke__Set_Address(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    Address _arg = AddressHelper.Read(_is);
    address = _arg;
    _out = handler.CreateReply();
    return _out;
  }

  private OutputStream _Invoke__Get_Department(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    String _result = department;
    _out = handler.CreateReply();
    Org.Omg.CORBA.WStringValueHelper.Write(_out, _result);
    return _out;
  }

  private OutputStream _Invoke__Set_Department(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    String _arg = Org.Omg.CORBA.WStringValueHelper.Read(_is);
    department = _arg;
    _out = handler.CreateReply();
    return _out;
  }

  /// <summary>
  /// Salary travels as a CORBA float in both directions, so it keeps float precision. For example,
  /// 1234.5 round-trips unchanged.
  /// </summary>
  private OutputStream _Invoke__Get_Salary(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    float _result = salary;
    _out = handler.CreateReply();
    _out.Write_Float(_result);
    return _out;
  }

  private OutputStream _Invoke__Set_Salary(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    float _arg = _is.Read_Float();
    salary = _arg;
    _out = handler.CreateReply();
    return _out;
  }

  /// <summary>
  /// Only RemoveEx is turned into an exception reply, written with RemoveExHelper. The normal reply
  /// is created only after Remove returns, so a failed removal never starts both kinds of reply.
  /// Any other exception escapes _Invoke.
  /// </summary>
  private OutputStream _Invoke_Remove(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    try
    {
      Remove();
      _out = handler.CreateReply();
    }
    catch (RemoveEx _ex)
    {
      _out = handler.CreateExceptionReply();
      RemoveExHelper.Write(_out, _ex);
    }
    return _out;
  }

  /// <summary>
  /// The key is written as a generic object value, matching the Any type of the primaryKey
  /// property.
  /// </summary>
  private OutputStream _Invoke__Get_PrimaryKey(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    Any _result = primaryKey;
    _out = handler.CreateReply();
    J2ee.Java.Lang.ObjectHelper.Write(_out, _result);
    return _out;
  }

  /// <summary>
  /// The home reference is written with EJBHomeHelper, so the caller receives a remote reference it
  /// can invoke.
  /// </summary>
  private OutputStream _Invoke__Get_EJBHome(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    EJBHome _result = EJBHome;
    _out = handler.CreateReply();
    EJBHomeHelper.Write(_out, _result);
    return _out;
  }

  /// <summary>
  /// The other object's reference is read from the stream before the comparison runs. The result
  /// goes back as a CORBA boolean, and IsIdentical declares no exception to catch.
  /// </summary>
  private OutputStream _Invoke_IsIdentical(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    EJBObject arg0 = EJBObjectHelper.Read(_is);
    bool _result = IsIdentical(arg0);
    _out = handler.CreateReply();
    _out.Write_Boolean(_result);
    return _out;
  }

  /// <summary>
  /// The handle is written with HandleHelper. The same type is read back when the home's
  /// remove__javax_ejb_Handle operation receives it.
  /// </summary>
  private OutputStream _Invoke__Get_Handle(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    Handle _result = handle;
    _out = handler.CreateReply();
    HandleHelper.Write(_out, _result);
    return _out;
  }

} // class InstructorPOA
