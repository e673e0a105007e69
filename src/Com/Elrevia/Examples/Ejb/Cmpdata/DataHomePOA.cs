using System;
using System.Runtime.CompilerServices;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA.ORBPackage;
using Org.Omg.PortableServer;
using Org.Omg.PortableServer.POAPackage;

namespace Com.Elrevia.Examples.Ejb.Cmpdata{
/// <summary>Skeleton class : DataHomePOA.</summary>
/// <summary>Skeleton class for interface : DataHome</summary>
#if !NO_SERIALIZABLE
[Serializable()] 
#endif
public abstract class DataHomePOA : Org.Omg.PortableServer.Servant, DataHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
{

  //--------------------------------------------------------------------------
  // Object methods
  //--------------------------------------------------------------------------
  public virtual DataHome _This() { return DataHomeHelper.Narrow(_This_Object()); }
  public virtual DataHome _This(Org.Omg.CORBA.ORB orb) { return DataHomeHelper.Narrow(_This_Object(orb)); }

  public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
  {
    return _ids_list;
  }
  public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    if (opName.Equals("create"))
    {
      return _Invoke_Create(_is, handler);
    }
    else if (opName.Equals("findByPrimaryKey"))
    {
      return _Invoke_FindByPrimaryKey(_is, handler);
    }
    else if (opName.Equals("remove__java_lang_Object"))
    {
      return _Invoke_Remove__Java_Lang_Object(_is, handler);
    }
    else if (opName.Equals("_get_EJBMetaData"))
    {
      return _Invoke__Get_EJBMetaData(_is, handler);
    }
    else if (opName.Equals("remove__javax_ejb_Handle"))
    {
      return _Invoke_Remove__Javax_Ejb_Handle(_is, handler);
    }
    else if (opName.Equals("_get_homeHandle"))
    {
      return _Invoke__Get_HomeHandle(_is, handler);
    }
    else
      throw new BAD_OPERATION(opName);
  }
  //--------------------------------------------------------------------------
  // method invocation methods
  //--------------------------------------------------------------------------
  private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _output;
    int arg0 = _is.Read_Long();

    try
    {
      Data __result = Create(arg0);
      _output = handler.CreateReply();
      DataHelper.Write(_output, __result);
    }
    catch (J2ee.Javax.Ejb.CreateEx ex)
    {
      _output = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.CreateExHelper.Write(_output, ex);
    }

    return _output;
  }

  private Org.Omg.CORBA.Portable.OutputStream _Invoke_FindByPrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _output;
    Com.Elrevia.Examples.Ejb.Cmpdata.dataPK arg0 = dataPKHelper.Read(_is);

    try
    {
      Data __result = FindByPrimaryKey(arg0);
      _output = handler.CreateReply();
      DataHelper.Write(_output, __result);
    }
    catch (J2ee.Javax.Ejb.FinderEx ex)
    {
      _output = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.FinderExHelper.Write(_output, ex);
    }

    return _output;
  }

  private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Java_Lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _output;
    Org.Omg.CORBA.Any arg0 = J2ee.Java.Lang.ObjectHelper.Read(_is);

    try
    {
      Remove(arg0);
      _output = handler.CreateReply();
    }
    catch (J2ee.Javax.Ejb.RemoveEx ex)
    {
      _output = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
    }

    return _output;
  }

  private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _output;
    J2ee.Javax.Ejb.EJBMetaData __result = EJBMetaData;
    _output = handler.CreateReply();
    J2ee.Javax.Ejb.EJBMetaDataHelper.Write(_output, __result);

    return _output;
  }

  private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Javax_Ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _output;
    J2ee.Javax.Ejb.Handle arg0 = J2ee.Javax.Ejb.HandleHelper.Read(_is);

    try
    {
      Remove(arg0);
      _output = handler.CreateReply();
    }
    catch (J2ee.Javax.Ejb.RemoveEx ex)
    {
      _output = handler.CreateExceptionReply();
      J2ee.Javax.Ejb.RemoveExHelper.Write(_output, ex);
    }

    return _output;
  }

  private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_HomeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
  {
    Org.Omg.CORBA.Portable.OutputStream _output;
    J2ee.Javax.Ejb.HomeHandle __result = homeHandle;
    _output = handler.CreateReply();
    J2ee.Javax.Ejb.HomeHandleHelper.Write(_output, __result);

    return _output;
  }

  // Type-specific CORBA::Object operations
  private static string[] _ids_list = 
  {
    "RMI:com.elrevia.examples.ejb.cmpdata.DataHome:0000000000000000",
    "RMI:javax.ejb.EJBHome:0000000000000000"
  };

  public abstract Data Create (int arg0);
    public abstract Data FindByPrimaryKey (dataPK arg0);
    public abstract void Remove (Org.Omg.CORBA.Any arg0);

  public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData{ get; }


    public abstract void Remove (J2ee.Javax.Ejb.Handle arg0);

  public abstract J2ee.Javax.Ejb.HomeHandle homeHandle{ get; }

} //DataHomePOA

  /// <summary>Tie class for interface : DataHome.</summary>
  /// <summary>Tie class for interface : DataHome</summary>
  #if !NO_SERIALIZABLE
  [Serializable()] 
  #endif
  public class DataHomePOATie :  DataHomePOA
  {
    //--------------------------------------------------------------------------
    // Private members
    //--------------------------------------------------------------------------
    private DataHomeOperations _tie;
    private Org.Omg.PortableServer.POA _poa;

    //--------------------------------------------------------------------------
    // Inherited methods
    //--------------------------------------------------------------------------
    public override DataHome _This() { return DataHomeHelper.Narrow(_This_Object()); }
    public override DataHome _This(Org.Omg.CORBA.ORB orb) { return DataHomeHelper.Narrow(_This_Object(orb)); }


    public DataHomeOperations _delegate
    {
      get { return _tie; }
      set { _tie = value; }
    }
    public override Org.Omg.PortableServer.POA _Default_POA()
    {
      if (_poa != null)
        return _poa;
      else
        return base._Default_POA();
    }
    //--------------------------------------------------------------------------
    // Constructors
    //--------------------------------------------------------------------------
    public DataHomePOATie (DataHomeOperations tieObject)
    {
      _tie = tieObject;
    }
    public DataHomePOATie (DataHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
    {
      _tie = tieObject;
      _poa = poa;
    }
    //--------------------------------------------------------------------------
    // operations
    //--------------------------------------------------------------------------
    public override Data Create(int arg0)
    {
      return _tie.Create( arg0);
    }
    public override Data FindByPrimaryKey(Com.Elrevia.Examples.Ejb.Cmpdata.dataPK arg0)
    {
      return _tie.FindByPrimaryKey( arg0);
    }
    public override void Remove(Org.Omg.CORBA.Any arg0)
    {
      _tie.Remove( arg0);
    }
    public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
    {
      get{ return _tie.EJBMetaData;  }
    }
    public override void Remove(J2ee.Javax.Ejb.Handle arg0)
    {
      _tie.Remove( arg0);
    }
    public override J2ee.Javax.Ejb.HomeHandle homeHandle
    {
      get{ return _tie.homeHandle;  }
    }
  } //Tie DataHomePOATie
}
