/*
 * Lets CORBA code move Client and Client-home object references through Any values and marshal
 * streams, and dispatches remote calls on the home interfaces to servants. Each Helper class
 * caches a TypeCode built from its repository id, reads and writes references as stub objects, and
 * narrows generic references by checking the id with the target object. Each POA class maps an
 * incoming operation name to a private handler, which unmarshals the arguments, calls an abstract
 * operation and writes either a normal reply or a typed exception reply. Each POATie subclass
 * supplies those abstract operations by forwarding them to a held operations object, and can pin a
 * specific POA.
 */
namespace Org.TelnoVex.CCM.Demo1 {
/// <summary>
/// Static marshalling and narrowing entry points for Client references. Type, Read, Write and
/// Narrow are used by the home servants below when they return a Client from Create.
/// </summary>
public class ClientHelper
{
    /// <summary>
    /// Stores the reference together with this helper's TypeCode, so that Extract can later check
    /// the Any with a TypeCode equality test.
    /// </summary>
    public static void Insert(Org.Omg.CORBA.Any a, Client t)
    { a.Insert_Object((Org.Omg.CORBA.Object)t, Org.TelnoVex.CCM.Demo1.ClientHelper.Type()); }

    /// <summary>
    /// Builds the interface TypeCode on first use and returns the cached instance afterwards, so
    /// every call after the first reuses the same object.
    /// </summary>
    public static Org.Omg.CORBA.TypeCode Type()
    {
        if (_tc == null)
        {
            // An ORB is obtained here only to act as the TypeCode factory; nothing else is done
            // with it.
            Org.Omg.CORBA.ORB tomOrb = Org.Omg.CORBA.ORB.Init();
            _tc = tomOrb.Create_Interface_TC(Org.TelnoVex.CCM.Demo1.ClientHelper.Id(), "Client");
        }
        return _tc;
    }

    /// <summary>
    /// Lazily filled by Type(); stays null until the first call.
    /// </summary>
    private static Org.Omg.CORBA.TypeCode _tc = null;

    public static string Id()
    {
        return _id;
    }

    /// <summary>
    /// Repository id used both for the TypeCode and for the remote _Is_A check in Narrow, so the
    /// two must stay identical.
    /// </summary>
    private static string _id = "IDL:ccm.telnovex.org/demo1/Client:1.0";

    /// <summary>
    /// The stub type tells the stream which proxy class to build for the incoming reference, so the
    /// cast to Client succeeds on the returned object.
    /// </summary>
    public static Client Read(Org.Omg.CORBA.Portable.InputStream istream)
    { return (Client)istream.Read_Object(typeof(_ClientStub)); }

    /// <summary>
    /// The value is cast to ObjectImpl before writing, so passing an object that is not an
    /// ObjectImpl raises InvalidCastException rather than a CORBA exception.
    /// </summary>
    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, Client value)
    { ostream.Write_Object((Org.Omg.CORBA.Object)((Org.Omg.CORBA.Portable.ObjectImpl)value)); }

    /// <summary>
    /// Converts a generic reference to Client. The order of checks is: null passes through as null,
    /// an object already of type Client is returned unchanged, otherwise the target is asked
    /// whether it supports the Client id.
    /// </summary>
    public static Client Narrow(Org.Omg.CORBA.Object obj)
    {
        if (obj == null)
            return null;
        else if (obj is Client)
            return (Client)obj;
        else if (obj._Is_A(Org.TelnoVex.CCM.Demo1.ClientHelper.Id()))
        {
            // A fresh stub is created and given the original reference's delegate, so both objects
            // talk to the same target through the same transport state.
            _ClientStub stub = new _ClientStub();
            stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
            return (Client)stub;
        }

        // Reached only when the target denies supporting the id; Extract relies on this exception
        // type to report a mismatch.
        throw new Org.Omg.CORBA.BAD_PARAM();
    }

    /// <summary>
    /// Like Narrow but without the _Is_A check: any non-null reference that is not already a Client
    /// is wrapped in a stub, so a wrong type only shows up when an operation is later invoked on
    /// it.
    /// </summary>
    public static Client Unchecked_Narrow(Org.Omg.CORBA.Object obj)
    {
        if (obj == null)
            return null;
        else if (obj is Client)
            return (Client)obj;
        else
        {
            // The cast to ObjectImpl in the next line throws InvalidCastException if obj is not an
            // ObjectImpl, since no type check happens first.
            _ClientStub stub = new _ClientStub();
            stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
            return (Client)stub;
        }

    }

    /// <summary>
    /// Two-stage check: the Any's TypeCode must equal this helper's TypeCode exactly, and then the
    /// contained reference must pass Narrow.
    /// </summary>
    public static Client Extract(Org.Omg.CORBA.Any a)
    {
        // An Any holding any other type, including a related interface with a different id, fails
        // here before its contents are read.
        if (!a.Type().Equal(Org.TelnoVex.CCM.Demo1.ClientHelper.Type())) throw new Org.Omg.CORBA.MARSHAL();

        // A BAD_PARAM from Narrow is rewrapped as MARSHAL with the same message, so callers of
        // Extract only need to handle MARSHAL for a type mismatch.
        try {
            return Narrow(a.Extract_Object());
        } catch (Org.Omg.CORBA.BAD_PARAM e) {
            throw new Org.Omg.CORBA.MARSHAL(e.Message);
        }
    }
}
}

namespace Org.TelnoVex.CCM.Demo1 {
/// <summary>
/// Same marshalling and narrowing scheme as ClientHelper, applied to ClientHomeExplicit references
/// and their own repository id.
/// </summary>
public class ClientHomeExplicitHelper
{
    public static void Insert(Org.Omg.CORBA.Any a, ClientHomeExplicit t)
    { a.Insert_Object((Org.Omg.CORBA.Object)t, Org.TelnoVex.CCM.Demo1.ClientHomeExplicitHelper.Type()); }

    /// <summary>
    /// First call builds and caches the TypeCode named "ClientHomeExplicit"; later calls return the
    /// cached object.
    /// </summary>
    public static Org.Omg.CORBA.TypeCode Type()
    {
        if (_tc == null)
        {
            Org.Omg.CORBA.ORB tomOrb = Org.Omg.CORBA.ORB.Init();
            _tc = tomOrb.Create_Interface_TC(Org.TelnoVex.CCM.Demo1.ClientHomeExplicitHelper.Id(), "ClientHomeExplicit");
        }
        return _tc;
    }

    private static Org.Omg.CORBA.TypeCode _tc = null;

    public static string Id()
    {
        return _id;
    }

    private static string _id = "IDL:ccm.telnovex.org/demo1/ClientHomeExplicit:1.0";

    /// <summary>
    /// Produces a _ClientHomeExplicitStub for each reference read from the stream.
    /// </summary>
    public static ClientHomeExplicit Read(Org.Omg.CORBA.Portable.InputStream istream)
    { return (ClientHomeExplicit)istream.Read_Object(typeof(_ClientHomeExplicitStub)); }

    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, ClientHomeExplicit value)
    { ostream.Write_Object((Org.Omg.CORBA.Object)((Org.Omg.CORBA.Portable.ObjectImpl)value)); }

    /// <summary>
    /// Null gives null, a local ClientHomeExplicit is returned unchanged, and anything else needs a
    /// positive _Is_A answer for this id or BAD_PARAM is thrown.
    /// </summary>
    public static ClientHomeExplicit Narrow(Org.Omg.CORBA.Object obj)
    {
        if (obj == null)
            return null;
        else if (obj is ClientHomeExplicit)
            return (ClientHomeExplicit)obj;
        else if (obj._Is_A(Org.TelnoVex.CCM.Demo1.ClientHomeExplicitHelper.Id()))
        {
            _ClientHomeExplicitStub stub = new _ClientHomeExplicitStub();
            stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
            return (ClientHomeExplicit)stub;
        }

        throw new Org.Omg.CORBA.BAD_PARAM();
    }

    /// <summary>
    /// Skips the _Is_A query, so it never contacts the target; a non-ObjectImpl argument still
    /// fails on the cast below.
    /// </summary>
    public static ClientHomeExplicit Unchecked_Narrow(Org.Omg.CORBA.Object obj)
    {
        if (obj == null)
            return null;
        else if (obj is ClientHomeExplicit)
            return (ClientHomeExplicit)obj;
        else
        {
            _ClientHomeExplicitStub stub = new _ClientHomeExplicitStub();
            stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
            return (ClientHomeExplicit)stub;
        }

    }

    /// <summary>
    /// Fails with MARSHAL both when the Any's TypeCode differs from Type() and when Narrow rejects
    /// the contained reference.
    /// </summary>
    public static ClientHomeExplicit Extract(Org.Omg.CORBA.Any a)
    {
        if (!a.Type().Equal(Org.TelnoVex.CCM.Demo1.ClientHomeExplicitHelper.Type())) throw new Org.Omg.CORBA.MARSHAL();

        try {
            return Narrow(a.Extract_Object());
        } catch (Org.Omg.CORBA.BAD_PARAM e) {
            throw new Org.Omg.CORBA.MARSHAL(e.Message);
        }
    }
}
}

namespace Org.TelnoVex.CCM.Demo1 {
/// <summary>
/// Server-side skeleton for ClientHomeExplicit: the ORB calls _Invoke, which routes by operation
/// name to the four abstract CCMHome operations a subclass must implement.
/// </summary>
[System.Serializable]
public abstract class ClientHomeExplicitPOA 
    : Org.Omg.PortableServer.Servant,
      Org.Omg.CORBA.Portable.InvokeHandler,
      ClientHomeExplicitOperations,
      Org.Omg.Components.CCMHomeOperations
{

    /// <summary>
    /// Returns a typed reference to the object this servant incarnates, going through Narrow so the
    /// result is a ClientHomeExplicit.
    /// </summary>
    public virtual ClientHomeExplicit _This()
    {
        return ClientHomeExplicitHelper.Narrow(_This_Object());
    }

    public virtual ClientHomeExplicit _This(Org.Omg.CORBA.ORB orb)
    {
        return ClientHomeExplicitHelper.Narrow(_This_Object(orb));
    }

    /// <summary>
    /// Ignores both arguments and returns one static list, so every object incarnated by this
    /// servant class reports the same interfaces.
    /// </summary>
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
    {
        return _ids_list;
    }

    /// <summary>
    /// The servant's own id comes first, followed by the base CCMHome id it also implements.
    /// </summary>
    private static string[] _ids_list = {
        "IDL:ccm.telnovex.org/demo1/ClientHomeExplicit:1.0",
        "IDL:omg.org/Components/CCMHome:1.0"
    };

    /// <summary>
    /// Operation names are compared with exact, case-sensitive string equality; a name outside the
    /// four listed ones throws BAD_OPERATION carrying that name.
    /// </summary>
    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        if (opName.Equals("get_component_def")) return this._Invoke_Get_Component_Def(_is, handler);
        else if (opName.Equals("get_home_def")) return this._Invoke_Get_Home_Def(_is, handler);
        else if (opName.Equals("remove_component")) return this._Invoke_Remove_Component(_is, handler);
        else if (opName.Equals("remove_home")) return this._Invoke_Remove_Home(_is, handler);
        else throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    }

    /// <summary>
    /// Takes no arguments from the input stream; the reply is created only after Get_Component_Def
    /// returns, so an exception from it reaches the caller of _Invoke without a reply having been
    /// started.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Get_Component_Def(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        Org.Omg.CORBA.IRObject _result = this.Get_Component_Def();
        _output = handler.CreateReply();
        // Writes the result as an IRObject reference into the normal reply body.
        Org.Omg.CORBA.IRObjectHelper.Write(_output, _result);
        return _output;
    }

    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Get_Home_Def(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        Org.Omg.CORBA.IRObject _result = this.Get_Home_Def();
        _output = handler.CreateReply();
        Org.Omg.CORBA.IRObjectHelper.Write(_output, _result);
        return _output;
    }

    /// <summary>
    /// Reads the component reference before entering the try block, so an unmarshalling failure is
    /// not confused with a RemoveFailure from the servant.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove_Component(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        Org.Omg.Components.CCMObject comp = Org.Omg.Components.CCMObjectHelper.Read(_is);
        try
        {
            this.Remove_Component(comp);
            // Removal returns nothing, so the normal reply carries no body.
            _output = handler.CreateReply();
        }
        catch (Org.Omg.Components.RemoveFailure __ex)
        {
            // Only RemoveFailure becomes a typed exception reply; any other exception thrown by
            // Remove_Component propagates out of _Invoke unchanged.
            _output = handler.CreateExceptionReply();
            Org.Omg.Components.RemoveFailureHelper.Write(_output, __ex);

        }
        return _output;
    }

    /// <summary>
    /// Same reply pattern as the remove-component handler, but no argument is read because
    /// Remove_Home takes none.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove_Home(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        try
        {
            this.Remove_Home();
            _output = handler.CreateReply();
        }
        catch (Org.Omg.Components.RemoveFailure __ex)
        {
            _output = handler.CreateExceptionReply();
            Org.Omg.Components.RemoveFailureHelper.Write(_output, __ex);

        }
        return _output;
    }

    /// <summary>
    /// Abstract operations called by the dispatch handlers above; ClientHomeExplicitPOATie
    /// implements them by forwarding.
    /// </summary>
    public abstract Org.Omg.CORBA.IRObject Get_Component_Def();

    public abstract Org.Omg.CORBA.IRObject Get_Home_Def();

    public abstract void Remove_Component(Org.Omg.Components.CCMObject comp);

    public abstract void Remove_Home();
}
}

namespace Org.TelnoVex.CCM.Demo1 {
/// <summary>
/// Lets an object that implements only ClientHomeExplicitOperations serve the interface: every
/// abstract operation forwards to the held object, and an optional POA overrides the default one.
/// </summary>
[System.Serializable]
public class ClientHomeExplicitPOATie : Org.TelnoVex.CCM.Demo1.ClientHomeExplicitPOA
{
    /// <summary>
    /// Target of every forwarded call; null until set through a constructor or _delegate, and a
    /// call made while it is null throws NullReferenceException.
    /// </summary>
    private ClientHomeExplicitOperations _tie;
    /// <summary>
    /// Optional; when null, _Default_POA falls back to the base servant's choice.
    /// </summary>
    private Org.Omg.PortableServer.POA _poa;

    /// <summary>
    /// Leaves _poa null, so the inherited default POA is used.
    /// </summary>
    public ClientHomeExplicitPOATie(ClientHomeExplicitOperations tieObject)
    {
        this._tie = tieObject;
    }

    /// <summary>
    /// Fixes the POA that _Default_POA reports for this servant.
    /// </summary>
    public ClientHomeExplicitPOATie(ClientHomeExplicitOperations tieObject, Org.Omg.PortableServer.POA poa)
    {
        this._tie = tieObject;
        this._poa = poa;
    }

    public override ClientHomeExplicit _This()
    {
        return ClientHomeExplicitHelper.Narrow(_This_Object());
    }

    public override ClientHomeExplicit _This(Org.Omg.CORBA.ORB orb)
    {
        return ClientHomeExplicitHelper.Narrow(_This_Object(orb));
    }

    /// <summary>
    /// Allows the forwarding target to be read or replaced after construction; later calls go to
    /// the new object.
    /// </summary>
    public ClientHomeExplicitOperations _delegate
    {
        get { return this._tie; }
        set { this._tie = value; }
    }

    /// <summary>
    /// Returns the POA given to the constructor if any, otherwise defers to the base class.
    /// </summary>
    public override Org.Omg.PortableServer.POA _Default_POA()
    {
        if (this._poa != null)
            return this._poa;
        else
            return base._Default_POA();
    }

    /// <summary>
    /// Each override below calls the same-named method on _tie and returns its result or lets its
    /// exceptions pass through, so a RemoveFailure thrown by the tie object still reaches the
    /// skeleton's handler.
    /// </summary>
    public override Org.Omg.CORBA.IRObject Get_Component_Def()
    { return _tie.Get_Component_Def(); }

    public override Org.Omg.CORBA.IRObject Get_Home_Def()
    { return _tie.Get_Home_Def(); }

    public override void Remove_Component(Org.Omg.Components.CCMObject comp)
    { _tie.Remove_Component(comp); }

    public override void Remove_Home()
    { _tie.Remove_Home(); }

}
}

namespace Org.TelnoVex.CCM.Demo1 {
/// <summary>
/// Same marshalling and narrowing scheme as ClientHelper, applied to ClientHome references and
/// their own repository id.
/// </summary>
public class ClientHomeHelper
{
    public static void Insert(Org.Omg.CORBA.Any a, ClientHome t)
    { a.Insert_Object((Org.Omg.CORBA.Object)t, Org.TelnoVex.CCM.Demo1.ClientHomeHelper.Type()); }

    /// <summary>
    /// Caches the "ClientHome" interface TypeCode after the first call.
    /// </summary>
    public static Org.Omg.CORBA.TypeCode Type()
    {
        if (_tc == null)
        {
            Org.Omg.CORBA.ORB tomOrb = Org.Omg.CORBA.ORB.Init();
            _tc = tomOrb.Create_Interface_TC(Org.TelnoVex.CCM.Demo1.ClientHomeHelper.Id(), "ClientHome");
        }
        return _tc;
    }

    private static Org.Omg.CORBA.TypeCode _tc = null;

    public static string Id()
    {
        return _id;
    }

    private static string _id = "IDL:ccm.telnovex.org/demo1/ClientHome:1.0";

    public static ClientHome Read(Org.Omg.CORBA.Portable.InputStream istream)
    { return (ClientHome)istream.Read_Object(typeof(_ClientHomeStub)); }

    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, ClientHome value)
    { ostream.Write_Object((Org.Omg.CORBA.Object)((Org.Omg.CORBA.Portable.ObjectImpl)value)); }

    /// <summary>
    /// Null yields null, a local ClientHome is returned unchanged, a remote one is checked against
    /// the ClientHome id, and a failed check throws BAD_PARAM.
    /// </summary>
    public static ClientHome Narrow(Org.Omg.CORBA.Object obj)
    {
        if (obj == null)
            return null;
        else if (obj is ClientHome)
            return (ClientHome)obj;
        else if (obj._Is_A(Org.TelnoVex.CCM.Demo1.ClientHomeHelper.Id()))
        {
            _ClientHomeStub stub = new _ClientHomeStub();
            stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
            return (ClientHome)stub;
        }

        throw new Org.Omg.CORBA.BAD_PARAM();
    }

    /// <summary>
    /// Wraps any non-ClientHome reference in a _ClientHomeStub without asking the target about its
    /// type.
    /// </summary>
    public static ClientHome Unchecked_Narrow(Org.Omg.CORBA.Object obj)
    {
        if (obj == null)
            return null;
        else if (obj is ClientHome)
            return (ClientHome)obj;
        else
        {
            _ClientHomeStub stub = new _ClientHomeStub();
            stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
            return (ClientHome)stub;
        }

    }

    /// <summary>
    /// Requires an exact ClientHome TypeCode; an Any holding only ClientHomeExplicit or
    /// ClientHomeImplicit is rejected with MARSHAL.
    /// </summary>
    public static ClientHome Extract(Org.Omg.CORBA.Any a)
    {
        if (!a.Type().Equal(Org.TelnoVex.CCM.Demo1.ClientHomeHelper.Type())) throw new Org.Omg.CORBA.MARSHAL();

        try {
            return Narrow(a.Extract_Object());
        } catch (Org.Omg.CORBA.BAD_PARAM e) {
            throw new Org.Omg.CORBA.MARSHAL(e.Message);
        }
    }
}
}

namespace Org.TelnoVex.CCM.Demo1 {
/// <summary>
/// Same marshalling and narrowing scheme as ClientHelper, applied to ClientHomeImplicit references
/// and their own repository id.
/// </summary>
public class ClientHomeImplicitHelper
{
    public static void Insert(Org.Omg.CORBA.Any a, ClientHomeImplicit t)
    { a.Insert_Object((Org.Omg.CORBA.Object)t, Org.TelnoVex.CCM.Demo1.ClientHomeImplicitHelper.Type()); }

    /// <summary>
    /// Caches the "ClientHomeImplicit" interface TypeCode after the first call.
    /// </summary>
    public static Org.Omg.CORBA.TypeCode Type()
    {
        if (_tc == null)
        {
            Org.Omg.CORBA.ORB tomOrb = Org.Omg.CORBA.ORB.Init();
            _tc = tomOrb.Create_Interface_TC(Org.TelnoVex.CCM.Demo1.ClientHomeImplicitHelper.Id(), "ClientHomeImplicit");
        }
        return _tc;
    }

    private static Org.Omg.CORBA.TypeCode _tc = null;

    public static string Id()
    {
        return _id;
    }

    private static string _id = "IDL:ccm.telnovex.org/demo1/ClientHomeImplicit:1.0";

    public static ClientHomeImplicit Read(Org.Omg.CORBA.Portable.InputStream istream)
    { return (ClientHomeImplicit)istream.Read_Object(typeof(_ClientHomeImplicitStub)); }

    public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, ClientHomeImplicit value)
    { ostream.Write_Object((Org.Omg.CORBA.Object)((Org.Omg.CORBA.Portable.ObjectImpl)value)); }

    /// <summary>
    /// Null yields null, a local instance is returned unchanged, and a remote reference needs a
    /// positive _Is_A for this id, otherwise BAD_PARAM.
    /// </summary>
    public static ClientHomeImplicit Narrow(Org.Omg.CORBA.Object obj)
    {
        if (obj == null)
            return null;
        else if (obj is ClientHomeImplicit)
            return (ClientHomeImplicit)obj;
        else if (obj._Is_A(Org.TelnoVex.CCM.Demo1.ClientHomeImplicitHelper.Id()))
        {
            _ClientHomeImplicitStub stub = new _ClientHomeImplicitStub();
            stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
            return (ClientHomeImplicit)stub;
        }

        throw new Org.Omg.CORBA.BAD_PARAM();
    }

    /// <summary>
    /// No type query is made; the stub is built from the reference's delegate unconditionally.
    /// </summary>
    public static ClientHomeImplicit Unchecked_Narrow(Org.Omg.CORBA.Object obj)
    {
        if (obj == null)
            return null;
        else if (obj is ClientHomeImplicit)
            return (ClientHomeImplicit)obj;
        else
        {
            _ClientHomeImplicitStub stub = new _ClientHomeImplicitStub();
            stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl)obj)._Get_Delegate());
            return (ClientHomeImplicit)stub;
        }

    }

    /// <summary>
    /// MARSHAL covers both failure cases: a TypeCode mismatch and a reference that Narrow rejects.
    /// </summary>
    public static ClientHomeImplicit Extract(Org.Omg.CORBA.Any a)
    {
        if (!a.Type().Equal(Org.TelnoVex.CCM.Demo1.ClientHomeImplicitHelper.Type())) throw new Org.Omg.CORBA.MARSHAL();

        try {
            return Narrow(a.Extract_Object());
        } catch (Org.Omg.CORBA.BAD_PARAM e) {
            throw new Org.Omg.CORBA.MARSHAL(e.Message);
        }
    }
}
}

namespace Org.TelnoVex.CCM.Demo1 {
/// <summary>
/// Server-side skeleton for ClientHomeImplicit: _Invoke routes "create" and "create_component" to
/// abstract factory operations, and CreateFailure becomes a typed exception reply.
/// </summary>
[System.Serializable]
public abstract class ClientHomeImplicitPOA 
    : Org.Omg.PortableServer.Servant,
      Org.Omg.CORBA.Portable.InvokeHandler,
      ClientHomeImplicitOperations,
      Org.Omg.Components.KeylessCCMHomeOperations
{

    public virtual ClientHomeImplicit _This()
    {
        return ClientHomeImplicitHelper.Narrow(_This_Object());
    }

    public virtual ClientHomeImplicit _This(Org.Omg.CORBA.ORB orb)
    {
        return ClientHomeImplicitHelper.Narrow(_This_Object(orb));
    }

    /// <summary>
    /// Returns the same static list for any POA and object id.
    /// </summary>
    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
    {
        return _ids_list;
    }

    /// <summary>
    /// The servant's own id first, then the base KeylessCCMHome id.
    /// </summary>
    private static string[] _ids_list = {
        "IDL:ccm.telnovex.org/demo1/ClientHomeImplicit:1.0",
        "IDL:omg.org/Components/KeylessCCMHome:1.0"
    };

    /// <summary>
    /// Only two operation names are recognised here; every other name, including the CCMHome
    /// operations, throws BAD_OPERATION.
    /// </summary>
    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        if (opName.Equals("create")) return this._Invoke_Create(_is, handler);
        else if (opName.Equals("create_component")) return this._Invoke_Create_Component(_is, handler);
        else throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    }

    /// <summary>
    /// Create is called inside the try, and the reply is opened only after it returns, so a
    /// CreateFailure arrives before any normal reply has been started.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        try
        {
            Client _result = this.Create();
            _output = handler.CreateReply();
            // The new Client is marshalled with ClientHelper.Write, which requires it to be an
            // ObjectImpl.
            Org.TelnoVex.CCM.Demo1.ClientHelper.Write(_output, _result);
        }
        catch (Org.Omg.Components.CreateFailure __ex)
        {
            // An exception reply replaces the normal one; other exception types are not caught and
            // leave _Invoke.
            _output = handler.CreateExceptionReply();
            Org.Omg.Components.CreateFailureHelper.Write(_output, __ex);

        }
        return _output;
    }

    /// <summary>
    /// Same pattern as _Invoke_Create, but the result is written as a generic CCMObject reference.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create_Component(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        try
        {
            Org.Omg.Components.CCMObject _result = this.Create_Component();
            _output = handler.CreateReply();
            Org.Omg.Components.CCMObjectHelper.Write(_output, _result);
        }
        catch (Org.Omg.Components.CreateFailure __ex)
        {
            _output = handler.CreateExceptionReply();
            Org.Omg.Components.CreateFailureHelper.Write(_output, __ex);

        }
        return _output;
    }

    /// <summary>
    /// Factory operations a subclass must supply; ClientHomeImplicitPOATie forwards them to its
    /// held object.
    /// </summary>
    public abstract Client Create();

    public abstract Org.Omg.Components.CCMObject Create_Component();
}
}

namespace Org.TelnoVex.CCM.Demo1 {
/// <summary>
/// Forwards Create and Create_Component to a held ClientHomeImplicitOperations object, with an
/// optional fixed POA.
/// </summary>
[System.Serializable]
public class ClientHomeImplicitPOATie : Org.TelnoVex.CCM.Demo1.ClientHomeImplicitPOA
{
    /// <summary>
    /// Forwarding target; replaceable through _delegate, and a null value makes each forwarded call
    /// throw NullReferenceException.
    /// </summary>
    private ClientHomeImplicitOperations _tie;
    private Org.Omg.PortableServer.POA _poa;

    public ClientHomeImplicitPOATie(ClientHomeImplicitOperations tieObject)
    {
        this._tie = tieObject;
    }

    public ClientHomeImplicitPOATie(ClientHomeImplicitOperations tieObject, Org.Omg.PortableServer.POA poa)
    {
        this._tie = tieObject;
        this._poa = poa;
    }

    public override ClientHomeImplicit _This()
    {
        return ClientHomeImplicitHelper.Narrow(_This_Object());
    }

    public override ClientHomeImplicit _This(Org.Omg.CORBA.ORB orb)
    {
        return ClientHomeImplicitHelper.Narrow(_This_Object(orb));
    }

    public ClientHomeImplicitOperations _delegate
    {
        get { return this._tie; }
        set { this._tie = value; }
    }

    /// <summary>
    /// Prefers the POA passed at construction; otherwise the base servant chooses.
    /// </summary>
    public override Org.Omg.PortableServer.POA _Default_POA()
    {
        if (this._poa != null)
            return this._poa;
        else
            return base._Default_POA();
    }

    /// <summary>
    /// Results and exceptions, including CreateFailure, pass straight through to the skeleton's
    /// handlers.
    /// </summary>
    public override Client Create()
    { return _tie.Create(); }

    public override Org.Omg.Components.CCMObject Create_Component()
    { return _tie.Create_Component(); }

}
}

namespace Org.TelnoVex.CCM.Demo1 {
/// <summary>
/// Skeleton for the combined ClientHome interface, which joins the explicit CCMHome operations and
/// the implicit keyless factory operations in one servant with all six abstract operations.
/// </summary>
[System.Serializable]
public abstract class ClientHomePOA 
    : Org.Omg.PortableServer.Servant,
      Org.Omg.CORBA.Portable.InvokeHandler,
      ClientHomeOperations,
      ClientHomeExplicitOperations,
      Org.Omg.Components.CCMHomeOperations,
      ClientHomeImplicitOperations,
      Org.Omg.Components.KeylessCCMHomeOperations
{

    public virtual ClientHome _This()
    {
        return ClientHomeHelper.Narrow(_This_Object());
    }

    public virtual ClientHome _This(Org.Omg.CORBA.ORB orb)
    {
        return ClientHomeHelper.Narrow(_This_Object(orb));
    }

    public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
    {
        return _ids_list;
    }

    /// <summary>
    /// Lists ClientHome first, then each interface it implements, covering both the explicit and
    /// the implicit branches.
    /// </summary>
    private static string[] _ids_list = {
        "IDL:ccm.telnovex.org/demo1/ClientHome:1.0",
        "IDL:ccm.telnovex.org/demo1/ClientHomeExplicit:1.0",
        "IDL:omg.org/Components/CCMHome:1.0",
        "IDL:ccm.telnovex.org/demo1/ClientHomeImplicit:1.0",
        "IDL:omg.org/Components/KeylessCCMHome:1.0"
    };

    /// <summary>
    /// Handles the four CCMHome operation names and the two factory names; anything else throws
    /// BAD_OPERATION with the received name.
    /// </summary>
    public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        if (opName.Equals("get_component_def")) return this._Invoke_Get_Component_Def(_is, handler);
        else if (opName.Equals("get_home_def")) return this._Invoke_Get_Home_Def(_is, handler);
        else if (opName.Equals("remove_component")) return this._Invoke_Remove_Component(_is, handler);
        else if (opName.Equals("remove_home")) return this._Invoke_Remove_Home(_is, handler);
        else if (opName.Equals("create")) return this._Invoke_Create(_is, handler);
        else if (opName.Equals("create_component")) return this._Invoke_Create_Component(_is, handler);
        else throw new Org.Omg.CORBA.BAD_OPERATION(opName);
    }

    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Get_Component_Def(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        Org.Omg.CORBA.IRObject _result = this.Get_Component_Def();
        _output = handler.CreateReply();
        Org.Omg.CORBA.IRObjectHelper.Write(_output, _result);
        return _output;
    }

    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Get_Home_Def(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        Org.Omg.CORBA.IRObject _result = this.Get_Home_Def();
        _output = handler.CreateReply();
        Org.Omg.CORBA.IRObjectHelper.Write(_output, _result);
        return _output;
    }

    /// <summary>
    /// The component argument is unmarshalled before the try, so only RemoveFailure from the
    /// servant is turned into an exception reply.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove_Component(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        Org.Omg.Components.CCMObject comp = Org.Omg.Components.CCMObjectHelper.Read(_is);
        try
        {
            this.Remove_Component(comp);
            _output = handler.CreateReply();
        }
        catch (Org.Omg.Components.RemoveFailure __ex)
        {
            _output = handler.CreateExceptionReply();
            Org.Omg.Components.RemoveFailureHelper.Write(_output, __ex);

        }
        return _output;
    }

    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove_Home(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        try
        {
            this.Remove_Home();
            _output = handler.CreateReply();
        }
        catch (Org.Omg.Components.RemoveFailure __ex)
        {
            _output = handler.CreateExceptionReply();
            Org.Omg.Components.RemoveFailureHelper.Write(_output, __ex);

        }
        return _output;
    }

    /// <summary>
    /// The reply is created after Create returns; a CreateFailure switches it to an exception reply
    /// carrying the failure.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        try
        {
            Client _result = this.Create();
            _output = handler.CreateReply();
            Org.TelnoVex.CCM.Demo1.ClientHelper.Write(_output, _result);
        }
        catch (Org.Omg.Components.CreateFailure __ex)
        {
            _output = handler.CreateExceptionReply();
            Org.Omg.Components.CreateFailureHelper.Write(_output, __ex);

        }
        return _output;
    }

    /// <summary>
    /// Like _Invoke_Create, but the result is written with CCMObjectHelper as a generic component
    /// reference.
    /// </summary>
    private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create_Component(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
    {
        Org.Omg.CORBA.Portable.OutputStream _output;
        try
        {
            Org.Omg.Components.CCMObject _result = this.Create_Component();
            _output = handler.CreateReply();
            Org.Omg.Components.CCMObjectHelper.Write(_output, _result);
        }
        catch (Org.Omg.Components.CreateFailure __ex)
        {
            _output = handler.CreateExceptionReply();
            Org.Omg.Components.CreateFailureHelper.Write(_output, __ex);

        }
        return _output;
    }

    public abstract Org.Omg.CORBA.IRObject Get_Component_Def();

    public abstract Org.Omg.CORBA.IRObject Get_Home_Def();

    public abstract void Remove_Component(Org.Omg.Components.CCMObject comp);

    public abstract void Remove_Home();

    public abstract Client Create();

    public abstract Org.Omg.Components.CCMObject Create_Component();
}
}

namespace Org.TelnoVex.CCM.Demo1 {
/// <summary>
/// Forwards all six ClientHome operations to a held ClientHomeOperations object, casting it to the
/// interface that declares each operation.
/// </summary>
[System.Serializable]
public class ClientHomePOATie : Org.TelnoVex.CCM.Demo1.ClientHomePOA
{
    /// <summary>
    /// Declared as ClientHomeOperations, but the overrides below cast it to CCMHomeOperations,
    /// ClientHomeImplicitOperations and KeylessCCMHomeOperations, so the held object must implement
    /// each of them or the call throws InvalidCastException.
    /// </summary>
    private ClientHomeOperations _tie;
    private Org.Omg.PortableServer.POA _poa;

    public ClientHomePOATie(ClientHomeOperations tieObject)
    {
        this._tie = tieObject;
    }

    public ClientHomePOATie(ClientHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
    {
        this._tie = tieObject;
        this._poa = poa;
    }

    public override ClientHome _This()
    {
        return ClientHomeHelper.Narrow(_This_Object());
    }

    public override ClientHome _This(Org.Omg.CORBA.ORB orb)
    {
        return ClientHomeHelper.Narrow(_This_Object(orb));
    }

    public ClientHomeOperations _delegate
    {
        get { return this._tie; }
        set { this._tie = value; }
    }

    /// <summary>
    /// The constructor's POA wins when set; otherwise the base class decides.
    /// </summary>
    public override Org.Omg.PortableServer.POA _Default_POA()
    {
        if (this._poa != null)
            return this._poa;
        else
            return base._Default_POA();
    }

    /// <summary>
    /// The four CCMHome operations are reached by casting _tie to CCMHomeOperations before the
    /// call.
    /// </summary>
    public override Org.Omg.CORBA.IRObject Get_Component_Def()
    { return ((Org.Omg.Components.CCMHomeOperations)_tie).Get_Component_Def(); }

    public override Org.Omg.CORBA.IRObject Get_Home_Def()
    { return ((Org.Omg.Components.CCMHomeOperations)_tie).Get_Home_Def(); }

    public override void Remove_Component(Org.Omg.Components.CCMObject comp)
    { ((Org.Omg.Components.CCMHomeOperations)_tie).Remove_Component(comp); }

    public override void Remove_Home()
    { ((Org.Omg.Components.CCMHomeOperations)_tie).Remove_Home(); }

    /// <summary>
    /// Create is reached through ClientHomeImplicitOperations, which declares the Client-returning
    /// factory.
    /// </summary>
    public override Client Create()
    { return ((Org.TelnoVex.CCM.Demo1.ClientHomeImplicitOperations)_tie).Create(); }

    /// <summary>
    /// Create_Component is reached through the base keyless home interface and returns a generic
    /// CCMObject.
    /// </summary>
    public override Org.Omg.Components.CCMObject Create_Component()
    { return ((Org.Omg.Components.KeylessCCMHomeOperations)_tie).Create_Component(); }

}
}
