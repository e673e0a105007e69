/*
 * Serves remote calls on a student home object. A request names an operation, and _Invoke looks
 * that name up in a static table that the static constructor fills once. The matching handler
 * object forwards to a private _Invoke_ method, which reads the arguments from the request stream,
 * calls one of the abstract members, and writes either a normal reply or an exception reply.
 * StudentHomePOA leaves the real work abstract. StudentHomePOATie fills it in by passing every
 * call to a StudentHomeOperations object held in _p_tie, and it can also keep the POA the servant
 * reports as its default.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using Org.Omg.CORBA;
using Org.Omg.PortableServer;
using J2ee.Javax.Ejb;

#pragma warning disable 1591

/// <summary>
/// Abstract servant base class: subclasses supply the nine abstract members below, and the dispatch
/// code in this class turns incoming requests into calls on them.
/// </summary>
[Serializable]
public abstract class StudentHomePOA : Org.Omg.PortableServer.Servant, StudentHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
{
	/// <summary>
	/// Each abstract member is reached from exactly one entry in operationMap; on the wire the two
	/// Remove overloads are told apart by the names remove__java_lang_Object and
	/// remove__javax_ejb_Handle.
	/// </summary>
	public abstract Student Create(String arg0, Dormitory arg1);
	public abstract Student FindByPrimaryKey(String arg0);
	public abstract J2ee.Java.Util.Collection FindAll();
	public abstract J2ee.Java.Util.Collection FindByDormitory(Dormitory arg0);
	public abstract J2ee.Java.Util.Collection FindByCourse(Course arg0);
	public abstract void Remove(Org.Omg.CORBA.Any arg0);
	public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData { get; }
	public abstract void Remove(J2ee.Javax.Ejb.Handle arg0);
	public abstract J2ee.Javax.Ejb.HomeHandle homeHandle { get; }

	/// <summary>
	/// _This_Object gives the object reference for this servant, and Narrow converts it to the
	/// StudentHome type; the overload below does the same against an explicitly given ORB.
	/// </summary>
	public virtual StudentHome _This() 
	{ 
		return StudentHomeHelper.Narrow(this._This_Object()); 
	} 

	public virtual StudentHome _This(Org.Omg.CORBA.ORB orb) 
	{ 
		return StudentHomeHelper.Narrow(this._This_Object(orb)); 
	} 

	/* 
	* Various Operations
	*/
	static private String[] _ids_list;

	/// <summary>
	/// The same shared array is returned for every object; poa and objectId are not consulted, so
	/// all objects served by this class report the same interfaces.
	/// </summary>
	public override String[] _All_Interfaces(POA poa, byte[] objectId)
	{
		return _ids_list;
	}

	/// <summary>
	/// Maps each operation name sent by a caller to its handler; it is shared by all instances and
	/// filled only in the static constructor.
	/// </summary>
	static private Hashtable operationMap;
	/// <summary>
	/// Runs once before the type is first used. Hashtable.Add throws on a duplicate key, so every
	/// name added here must be distinct, and a name left out here is answered with BAD_OPERATION by
	/// _Invoke.
	/// </summary>
	static StudentHomePOA()
	{
		// The most specific type ID comes first, followed by the EJB home ID for the other
		// operations interface this class implements.
		_ids_list = new string[]{"RMI:StudentHome:0000000000000000","RMI:javax.ejb.EJBHome:0000000000000000"};
		operationMap = new Hashtable();
		operationMap.Add("create", new Operation_Create());
		operationMap.Add("findByPrimaryKey", new Operation_FindByPrimaryKey());
		operationMap.Add("findAll", new Operation_FindAll());
		operationMap.Add("findByDormitory", new Operation_FindByDormitory());
		operationMap.Add("findByCourse", new Operation_FindByCourse());
		operationMap.Add("remove__java_lang_Object", new Operation_Remove__Java_Lang_Object());
		operationMap.Add("_get_EJBMetaData", new Operation__Get_EJBMetaData());
		operationMap.Add("remove__javax_ejb_Handle", new Operation_Remove__Javax_Ejb_Handle());
		operationMap.Add("_get_homeHandle", new Operation__Get_HomeHandle());
	} // static
	
	/// <summary>
	/// One stateless handler per operation, bound to no instance, so a single static table can
	/// serve every servant; the servant arrives as the target argument on each call.
	/// </summary>
	private abstract class AbstractOperation
	{
		public abstract Org.Omg.CORBA.Portable.OutputStream Invoke(StudentHomePOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler);
	}
	
	/// <summary>
	/// Entry point for every request. The Hashtable indexer returns null for an unknown key, which
	/// becomes BAD_OPERATION; keys match case-sensitively, so a request named "Create" fails while
	/// "create" succeeds.
	/// </summary>
	public Org.Omg.CORBA.Portable.OutputStream _Invoke(String opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		AbstractOperation ao = (AbstractOperation)operationMap[opName];
		if (ao == null) throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		return ao.Invoke(this, _is, handler);
	}
	/// <summary>
	/// This class and the ones after it only route to one _Invoke_ method each; adding an operation
	/// needs a handler class, a table entry and an _Invoke_ method.
	/// </summary>
	private sealed class Operation_Create : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentHomePOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke_Create(_is, handler); 
		}
	}
	private sealed class Operation_FindByPrimaryKey : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentHomePOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke_FindByPrimaryKey(_is, handler); 
		}
	}
	private sealed class Operation_FindAll : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentHomePOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke_FindAll(_is, handler); 
		}
	}
	private sealed class Operation_FindByDormitory : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentHomePOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke_FindByDormitory(_is, handler); 
		}
	}
	private sealed class Operation_FindByCourse : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentHomePOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke_FindByCourse(_is, handler); 
		}
	}
	private sealed class Operation_Remove__Java_Lang_Object : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentHomePOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke_Remove__Java_Lang_Object(_is, handler); 
		}
	}
	private sealed class Operation__Get_EJBMetaData : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentHomePOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke__Get_EJBMetaData(_is, handler); 
		}
	}
	private sealed class Operation_Remove__Javax_Ejb_Handle : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentHomePOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke_Remove__Javax_Ejb_Handle(_is, handler); 
		}
	}
	private sealed class Operation__Get_HomeHandle : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentHomePOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke__Get_HomeHandle(_is, handler); 
		}
	}
	
	/// <summary>
	/// Arguments are read in the order the caller wrote them, the name string first and then the
	/// dormitory; reading them in another order would misparse the stream.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// read arguments			
		String arg0 = WStringValueHelper.Read(_is);
		Dormitory arg1 = DormitoryHelper.Read(_is);
		// The reads happen outside the try, so an unmarshalling failure is not turned into a
		// CreateEx reply. Only CreateEx is caught; any other exception from Create propagates out
		// of _Invoke.
		try 
		{ 
			Student __result;
			__result = this.Create(arg0, arg1);
			// The normal reply is created only after Create returns, so a thrown CreateEx never
			// leaves a half-built normal reply behind.
			_output = handler.CreateReply();
			StudentHelper.Write(_output, __result);
		} 
		catch (CreateEx ex) 
		{ 
			// The exception reply carries the CreateEx itself, written by its helper, so the
			// caller receives that exception instead of a result.
			_output = handler.CreateExceptionReply(); 
			CreateExHelper.Write(_output, ex); 
		}
		return _output;	
	}

	/// <summary>
	/// Follows the same shape as _Invoke_Create: it reads one string key, maps FinderEx to an
	/// exception reply, and writes the Student on success.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_FindByPrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// read arguments			
		String arg0 = WStringValueHelper.Read(_is);
		try 
		{ 
			Student __result;
			__result = this.FindByPrimaryKey(arg0);
			_output = handler.CreateReply();
			StudentHelper.Write(_output, __result);
		} 
		catch (FinderEx ex) 
		{ 
			_output = handler.CreateExceptionReply(); 
			FinderExHelper.Write(_output, ex); 
		}
		return _output;	
	}

	/// <summary>
	/// FindAll takes no arguments, so nothing is read from _is before the call.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_FindAll(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		try 
		{ 
			J2ee.Java.Util.Collection __result;
			__result = this.FindAll();
			_output = handler.CreateReply();
			J2ee.Java.Util.CollectionHelper.Write(_output, __result);
		} 
		catch (FinderEx ex) 
		{ 
			_output = handler.CreateExceptionReply(); 
			FinderExHelper.Write(_output, ex); 
		}
		return _output;	
	}

	/// <summary>
	/// Reads one dormitory; the matching students go back as a collection, and FinderEx becomes an
	/// exception reply.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_FindByDormitory(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// read arguments			
		Dormitory arg0 = DormitoryHelper.Read(_is);
		try 
		{ 
			J2ee.Java.Util.Collection __result;
			__result = this.FindByDormitory(arg0);
			_output = handler.CreateReply();
			J2ee.Java.Util.CollectionHelper.Write(_output, __result);
		} 
		catch (FinderEx ex) 
		{ 
			_output = handler.CreateExceptionReply(); 
			FinderExHelper.Write(_output, ex); 
		}
		return _output;	
	}

	private Org.Omg.CORBA.Portable.OutputStream _Invoke_FindByCourse(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// read arguments			
		Course arg0 = CourseHelper.Read(_is);
		try 
		{ 
			J2ee.Java.Util.Collection __result;
			__result = this.FindByCourse(arg0);
			_output = handler.CreateReply();
			J2ee.Java.Util.CollectionHelper.Write(_output, __result);
		} 
		catch (FinderEx ex) 
		{ 
			_output = handler.CreateExceptionReply(); 
			FinderExHelper.Write(_output, ex); 
		}
		return _output;	
	}

	/// <summary>
	/// The object to remove arrives as an Any. On success the reply has no body, because Remove
	/// returns void.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Java_Lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// read arguments			
		Org.Omg.CORBA.Any arg0 = J2ee.Java.Lang.ObjectHelper.Read(_is);
		try 
		{ 
			this.Remove(arg0);
			_output = handler.CreateReply();
		} 
		catch (RemoveEx ex) 
		{ 
			_output = handler.CreateExceptionReply(); 
			RemoveExHelper.Write(_output, ex); 
		}
		return _output;	
	}

	/// <summary>
	/// There is no try block here, so anything the getter throws propagates out of _Invoke instead
	/// of becoming an exception reply; the same holds for the home handle getter below.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Javax.Ejb.EJBMetaData __result;
		__result = this.EJBMetaData;
		_output = handler.CreateReply();
		J2ee.Javax.Ejb.EJBMetaDataHelper.Write(_output, __result);
		return _output;	
	}

	/// <summary>
	/// Reads a handle instead of an Any and calls the other Remove overload; RemoveEx is mapped to
	/// an exception reply in the same way.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Javax_Ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// read arguments			
		J2ee.Javax.Ejb.Handle arg0 = J2ee.Javax.Ejb.HandleHelper.Read(_is);
		try 
		{ 
			this.Remove(arg0);
			_output = handler.CreateReply();
		} 
		catch (RemoveEx ex) 
		{ 
			_output = handler.CreateExceptionReply(); 
			RemoveExHelper.Write(_output, ex); 
		}
		return _output;	
	}

	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_HomeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Javax.Ejb.HomeHandle __result;
		__result = this.homeHandle;
		_output = handler.CreateReply();
		J2ee.Javax.Ejb.HomeHandleHelper.Write(_output, __result);
		return _output;	
	}
};

/// <summary>
/// Servant that implements every abstract member by passing the call to the StudentHomeOperations
/// object in _p_tie, so the object doing the work does not have to derive from Servant.
/// </summary>
[Serializable]
public class StudentHomePOATie : StudentHomePOA
{
	//
	// Constructor(s)
	//
	public StudentHomePOATie(StudentHomeOperations tieObject)
	{
		// With this constructor _poa stays null, so _Default_POA falls back to the base class.
		this._p_tie = tieObject;
	}  // ctor

	public StudentHomePOATie(StudentHomeOperations tieObject, POA poa)
	{
		this._p_tie = tieObject;
		this._poa = poa;
	}  // ctor

	public override StudentHome _This() 
	{
		return StudentHomeHelper.Narrow(this._This_Object());
	}

	public override StudentHome _This(Org.Omg.CORBA.ORB orb) 
	{
		return StudentHomeHelper.Narrow(this._This_Object(orb));
	}

	/// <summary>
	/// Lets the target be swapped after construction, and calls made after the set go to the new
	/// object. If the value is null, every forwarding call below throws NullReferenceException.
	/// </summary>
	public StudentHomeOperations _delegate
	{ 
		get{return this._p_tie;} 
		set{this._p_tie = value;} 
	} 

	/// <summary>Return default POA</summary>
	/// <returns>Default POA</returns> 
	public override POA _Default_POA()
	{
		// A POA passed to the constructor takes priority; otherwise the base class chooses.
		if (_poa != null) return _poa; 
		return base._Default_POA();
	}

	// implementation of base abstract method
	public override Student Create(String arg0, Dormitory arg1)
	{
		// Exceptions such as CreateEx thrown by the delegate pass straight through, so
		// _Invoke_Create can still turn them into exception replies.
		return this._p_tie.Create(arg0,arg1);
	}
    
	// implementation of base abstract method
	public override Student FindByPrimaryKey(String arg0)
	{
		return this._p_tie.FindByPrimaryKey(arg0);
	}
    
	// implementation of base abstract method
	public override J2ee.Java.Util.Collection FindAll()
	{
		return this._p_tie.FindAll();
	}
    
	// implementation of base abstract method
	public override J2ee.Java.Util.Collection FindByDormitory(Dormitory arg0)
	{
		return this._p_tie.FindByDormitory(arg0);
	}
    
	// implementation of base abstract method
	public override J2ee.Java.Util.Collection FindByCourse(Course arg0)
	{
		return this._p_tie.FindByCourse(arg0);
	}
    
	// implementation of base abstract method
	public override void Remove(Org.Omg.CORBA.Any arg0)
	{
		this._p_tie.Remove(arg0);
	}
    
	// implementation of base abstract method
	public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
	{
		get { return this._p_tie.EJBMetaData; }
	}
    
	// implementation of base abstract method
	public override void Remove(J2ee.Javax.Ejb.Handle arg0)
	{
		this._p_tie.Remove(arg0);
	}
    
	// implementation of base abstract method
	public override J2ee.Javax.Ejb.HomeHandle homeHandle
	{
		get { return this._p_tie.homeHandle; }
	}

	/// <summary>The associated instance</summary>
	private StudentHomeOperations _p_tie;
	/// <summary>The associated POA</summary>
	private POA _poa;
} 
