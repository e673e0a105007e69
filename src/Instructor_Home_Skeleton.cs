/*
 * Serves remote calls on the home object that creates, finds and removes Instructor objects, using
 * the same dispatch shape as the entity servant. _Invoke looks the operation name up in a static
 * table, a stateless forwarding object calls one private _Invoke method, and that method reads
 * arguments, calls an abstract member and writes the reply. Create, the finders and both Remove
 * overloads catch their declared exception and send it back as an exception reply.
 * InstructorHomePOATie supplies the abstract members by forwarding each one to a separate
 * InstructorHomeOperations object, and it can tie the servant to a chosen POA.
 */
using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using J2ee.Javax.Ejb;
using J2ee.Java.Util;
using J2ee.Java.Lang;




[Serializable]
public abstract class InstructorHomePOA : Org.Omg.PortableServer.Servant, InstructorHomeOperations, EJBHomeOperations, InvokeHandler
{
  /// <summary>
  /// Repository ids for the home interface, followed by the generic EJB home interface.
  /// _All_Interfaces returns this array unchanged for any object id.
  /// </summary>
  private static String[] _ids_list =
    {
      "RMI:InstructorHome:0000000000000000",
      "RMI:javax.ejb.EJBHome:0000000000000000"
    };

  /// <summary>
  /// Operation-name table for the home. The two Remove overloads get distinct names built from
  /// their parameter types, because one key can map to only one handler.
  /// </summary>
  private static System.Collections.Hashtable operationMap = null;

  /// <summary>
  /// Filled once before the type is first used. Adding a name twice would make Hashtable.Add throw.
  /// </summary>
  static InstructorHomePOA()
  {
    operationMap = new System.Collections.Hashtable();
    operationMap.Add("create", new Operation_Create());
    operationMap.Add("findByPrimaryKey", new Operation_FindByPrimaryKey());
    operationMap.Add("findByInstructor", new Operation_FindByInstructor());
    operationMap.Add("findByAddress", new Operation_FindByAddress());
    operationMap.Add("findInStates", new Operation_FindInStates());
    operationMap.Add("remove__java_lang_Object", new Operation_Remove__Java_Lang_Object());
    operationMap.Add("_get_EJBMetaData", new Operation__Get_EJBMetaData());
    operationMap.Add("remove__javax_ejb_Handle", new Operation_Remove__Javax_Ejb_Handle());
    operationMap.Add("_get_homeHandle", new Operation__Get_HomeHandle());
  }

  public virtual InstructorHome _This()
  {
    return InstructorHomeHelper.Narrow(_This_Object());
  }

  public virtual InstructorHome _This(ORB orb)
  {
    return InstructorHomeHelper.Narrow(_This_Object(orb));
  }

  /// <summary>
  /// _Invoke_Create reads these six parameters from the stream in exactly this order, so the caller
  /// must write them in the same order.
  /// </summary>
  public abstract Instructor Create(int arg0, String arg1, String arg2, Address arg3, String arg4, float arg5);

  public abstract Instructor FindByPrimaryKey(int arg0);

  public abstract Instructor FindByInstructor(Instructor arg0);

  public abstract J2ee.Java.Util.Collection FindByAddress(Address arg0);

  public abstract J2ee.Java.Util.Collection FindInStates(String[] arg0);

  /// <summary>
  /// This overload is reached through remove__java_lang_Object, and the Handle overload through
  /// remove__javax_ejb_Handle.
  /// </summary>
  public abstract void Remove(Any arg0);

  public abstract EJBMetaData EJBMetaData
  {
    get;
  }

  public abstract void Remove(Handle arg0);

  public abstract HomeHandle homeHandle
  {
    get;
  }

  /// <summary>
  /// The POA and object id are ignored, so every home object reports the same two interfaces.
  /// </summary>
  public override String[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
  {
    return _ids_list;
  }

  /// <summary>
  /// An unknown name raises BAD_OPERATION carrying that name. A known name is passed to its
  /// forwarding object with this servant as the target.
  /// </summary>
  public OutputStream _Invoke(String opName, InputStream _is, ResponseHandler handler)
  {
    AbstractOperation op = (AbstractOperation)operationMap[opName];
    if (op == null)
      throw new BAD_OPERATION(opName);

    return op.Invoke(this, _is, handler);
  }

  /// <summary>
  /// Gives each operation one shared, stateless object in the static table. The target servant
  /// arrives per call, so one instance serves every home servant.
  /// </summary>
  private abstract class AbstractOperation
  {
    public abstract OutputStream Invoke(InstructorHomePOA target, InputStream _is, ResponseHandler handler);
  }

  private sealed class Operation_Create : AbstractOperation
  {
    public override OutputStream Invoke(InstructorHomePOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke_Create(_is, handler);
    }
  }

  private sealed class Operation_FindByPrimaryKey : AbstractOperation
  {
    public override OutputStream Invoke(InstructorHomePOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke_FindByPrimaryKey(_is, handler);
    }
  }

  private sealed class Operation_FindByInstructor : AbstractOperation
  {
    public override OutputStream Invoke(InstructorHomePOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke_FindByInstructor(_is, handler);
    }
  }

  private sealed class Operation_FindByAddress : AbstractOperation
  {
    public override OutputStream Invoke(InstructorHomePOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke_FindByAddress(_is, handler);
    }
  }

  private sealed class Operation_FindInStates : AbstractOperation
  {
    public override OutputStream Invoke(InstructorHomePOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke_FindInStates(_is, handler);
    }
  }

  private sealed class Operation_Remove__Java_Lang_Object : AbstractOperation
  {
    public override OutputStream Invoke(InstructorHomePOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke_Remove__Java_Lang_Object(_is, handler);
    }
  }

  private sealed class Operation__Get_EJBMetaData : AbstractOperation
  {
    public override OutputStream Invoke(InstructorHomePOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Get_EJBMetaData(_is, handler);
    }
  }

  private sealed class Operation_Remove__Javax_Ejb_Handle : AbstractOperation
  {
    public override OutputStream Invoke(InstructorHomePOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke_Remove__Javax_Ejb_Handle(_is, handler);
    }
  }

  private sealed class Operation__Get_HomeHandle : AbstractOperation
  {
    public override OutputStream Invoke(InstructorHomePOA target, InputStream _is, ResponseHandler handler)
    {
      return target._Invoke__Get_HomeHandle(_is, handler);
    }
  }

  /// <summary>
  /// All six arguments are read before the try, one after another in declaration order. The int
  /// comes as a CORBA long, the strings as boxed wide strings, the address through AddressHelper
  /// and the salary as a float, so a read failure surfaces before Create runs. Only CreateEx
  /// becomes an exception reply. The normal reply is created after Create returns, so a failed
  /// create writes no partial result.
  /// </summary>
  private OutputStream _Invoke_Create(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    int arg0 = _is.Read_Long();
    String arg1 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
    String arg2 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
    Address arg3 = AddressHelper.Read(_is);
    String arg4 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
    float arg5 = _is.Read_Float();
    try
    {
      Instructor _result = Create(arg0, arg1, arg2, arg3, arg4, arg5);
      _out = handler.CreateReply();
      InstructorHelper.Write(_out, _result);
    }
    catch (CreateEx _ex)
    {
      _out = handler.CreateExceptionReply();
      CreateExHelper.Write(_out, _ex);
    }
    return _out;
  }

  /// <summary>
  /// The key is read as a 32-bit CORBA long. A FinderEx thrown by the lookup is sent back as an
  /// exception reply written with FinderExHelper, while other exceptions leave _Invoke.
  /// </summary>
  private OutputStream _Invoke_FindByPrimaryKey(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    int arg0 = _is.Read_Long();
    try
    {
      Instructor _result = FindByPrimaryKey(arg0);
      _out = handler.CreateReply();
      InstructorHelper.Write(_out, _result);
    }
    catch (FinderEx _ex)
    {
      _out = handler.CreateExceptionReply();
      FinderExHelper.Write(_out, _ex);
    }
    return _out;
  }

  /// <summary>
  /// The argument is itself a remote Instructor reference, decoded with InstructorHelper before the
  /// lookup.
  /// </summary>
  private OutputStream _Invoke_FindByInstructor(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    Instructor arg0 = InstructorHelper.Read(_is);
    try
    {
      Instructor _result = FindByInstructor(arg0);
      _out = handler.CreateReply();
      InstructorHelper.Write(_out, _result);
    }
    catch (FinderEx _ex)
    {
      _out = handler.CreateExceptionReply();
      FinderExHelper.Write(_out, _ex);
    }
    return _out;
  }

  /// <summary>
  /// Finders that can match several instructors return a Collection written with CollectionHelper.
  /// There is no special case for zero matches: the Collection is written exactly as returned.
  /// </summary>
  private OutputStream _Invoke_FindByAddress(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    Address arg0 = AddressHelper.Read(_is);
    try
    {
      J2ee.Java.Util.Collection _result = FindByAddress(arg0);
      _out = handler.CreateReply();
      CollectionHelper.Write(_out, _result);
    }
    catch (FinderEx _ex)
    {
      _out = handler.CreateExceptionReply();
      FinderExHelper.Write(_out, _ex);
    }
    return _out;
  }

  /// <summary>
  /// The state names arrive as one sequence of boxed wide strings and are passed to FindInStates as
  /// a single array.
  /// </summary>
  private OutputStream _Invoke_FindInStates(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    String[] arg0 = Org.Omg.BoxedRMI.CORBA.seq1_WStringValueHelper.Read(_is);
    try
    {
      J2ee.Java.Util.Collection _result = FindInStates(arg0);
      _out = handler.CreateReply();
      CollectionHelper.Write(_out, _result);
    }
    catch (FinderEx _ex)
    {
      _out = handler.CreateExceptionReply();
      FinderExHelper.Write(_out, _ex);
    }
    return _out;
  }

  /// <summary>
  /// The key is decoded as a generic object value. Only RemoveEx becomes an exception reply, and
  /// the normal reply is created only after Remove returns.
  /// </summary>
  private OutputStream _Invoke_Remove__Java_Lang_Object(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    Any arg0 = ObjectHelper.Read(_is);
    try
    {
      Remove(arg0);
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
  /// Attribute getters take no arguments and declare no exception, so there is no try block here.
  /// The metadata is written with EJBMetaDataHelper.
  /// </summary>
  private OutputStream _Invoke__Get_EJBMetaData(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    EJBMetaData _result = EJBMetaData;
    _out = handler.CreateReply();
    EJBMetaDataHelper.Write(_out, _result);
    return _out;
  }

  /// <summary>
  /// Same pattern as the Any overload, but the argument is decoded as a Handle. Both overloads
  /// report only RemoveEx.
  /// </summary>
  private OutputStream _Invoke_Remove__Javax_Ejb_Handle(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    Handle arg0 = HandleHelper.Read(_is);
    try
    {
      Remove(arg0);
      _out = handler.CreateReply();
    }
    catch (RemoveEx _ex)
    {
      _out = handler.CreateExceptionReply();
      RemoveExHelper.Write(_out, _ex);
    }
    return _out;
  }

  private OutputStream _Invoke__Get_HomeHandle(InputStream _is, ResponseHandler handler)
  {
    OutputStream _out;
    HomeHandle _result = homeHandle;
    _out = handler.CreateReply();
    HomeHandleHelper.Write(_out, _result);
    return _out;
  }

} // class InstructorHomePOA

/// <summary>
/// Puts the servant role and the home logic in separate objects. The ORB dispatches to this
/// servant, which forwards each abstract member to the wrapped InstructorHomeOperations object, so
/// that object need not derive from the servant base class.
/// </summary>
[Serializable]
public class InstructorHomePOATie : InstructorHomePOA
{
  /// <summary>
  /// Receives every forwarded call. If it is null, each forwarded operation throws
  /// NullReferenceException.
  /// </summary>
  private InstructorHomeOperations _tie;
  /// <summary>
  /// Null unless the two-argument constructor set it. In that case _Default_POA falls back to the
  /// base class.
  /// </summary>
  private Org.Omg.PortableServer.POA _poa;

  public InstructorHomePOATie(InstructorHomeOperations tieObject)
  {
    _tie = tieObject;
  }

  public InstructorHomePOATie(InstructorHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
  {
    _tie = tieObject;
    _poa = poa;
  }

  public override InstructorHome _This()
  {
    return InstructorHomeHelper.Narrow(_This_Object());
  }

  public override InstructorHome _This(ORB orb)
  {
    return InstructorHomeHelper.Narrow(_This_Object(orb));
  }

  /// <summary>
  /// Reads or replaces the wrapped object. A replacement applies to every call dispatched after the
  /// assignment.
  /// </summary>
  public InstructorHomeOperations _delegate
  {
    get
    {
      return _tie;
    }

    set
    {
      _tie = value;
    }
  }

  /// <summary>
  /// Returns the POA given at construction when there is one, otherwise the base servant's default
  /// POA.
  /// </summary>
  public override Org.Omg.PortableServer.POA _Default_POA()
  {
    if (_poa != null)
      return _poa;
    else
      return base._Default_POA();
  }

  /// <summary>
  /// Each override passes its arguments straight through and returns the delegate's result
  /// unchanged. A CreateEx, FinderEx or RemoveEx thrown by the delegate therefore reaches the catch
  /// blocks in the InstructorHomePOA _Invoke methods.
  /// </summary>
  public override Instructor Create(int arg0, String arg1, String arg2, Address arg3, String arg4, float arg5)
  {
    return _tie.Create(arg0, arg1, arg2, arg3, arg4, arg5);
  }

  public override Instructor FindByPrimaryKey(int arg0)
  {
    return _tie.FindByPrimaryKey(arg0);
  }

  public override Instructor FindByInstructor(Instructor arg0)
  {
    return _tie.FindByInstructor(arg0);
  }

  public override J2ee.Java.Util.Collection FindByAddress(Address arg0)
  {
    return _tie.FindByAddress(arg0);
  }

  public override J2ee.Java.Util.Collection FindInStates(String[] arg0)
  {
    return _tie.FindInStates(arg0);
  }

  public override void Remove(Any arg0)
  {
    _tie.Remove(arg0);
  }

  /// <summary>
  /// Attribute getters forward to the delegate on every read, with no caching here.
  /// </summary>
  public override EJBMetaData EJBMetaData
  {
    get
    {    
      return _tie.EJBMetaData;
    }
  }

  public override void Remove(Handle arg0)
  {
    _tie.Remove(arg0);
  }

  public override HomeHandle homeHandle
  {
    get
    {    
      return _tie.homeHandle;
    }
  }

} // class InstructorHomePOATie
