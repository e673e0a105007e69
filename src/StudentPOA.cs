/*
 * Serves remote calls on a single student object, using the same dispatch scheme as the home
 * servant. A static table, filled once, maps each operation name to a handler. _Invoke looks up
 * the name and rejects unknown names with BAD_OPERATION. Each handler's private _Invoke_ method
 * reads any arguments, calls an abstract member, and writes the reply. StudentPOA leaves those
 * members abstract, and StudentPOATie implements them by forwarding to a StudentOperations object;
 * it can also hold its own default POA.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Org.Omg.CORBA;
using Org.Omg.PortableServer;
using J2ee.Javax.Ejb;

#pragma warning disable 1591

/// <summary>
/// Abstract servant covering the student, nameable and EJB object operations; subclasses supply the
/// nine abstract members.
/// </summary>
[Serializable]
public abstract class StudentPOA : Org.Omg.PortableServer.Servant, StudentOperations, NameableOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
{
	/// <summary>
	/// Attributes are read-only properties reached through the _get_ entries in operationMap; for
	/// example, a request named _get_courses reads courses.
	/// </summary>
	public abstract J2ee.Java.Util.Collection courses { get; }
	public abstract void AddCourse(Course arg0);
	public abstract void RemoveCourse(Course arg0);
	public abstract string name { get; }
	public abstract void Remove();
	public abstract Org.Omg.CORBA.Any primaryKey { get; }
	public abstract J2ee.Javax.Ejb.EJBHome EJBHome { get; }
	public abstract bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0);
	public abstract J2ee.Javax.Ejb.Handle handle { get; }

	/// <summary>
	/// Narrow converts this servant's object reference to the Student type; the overload below
	/// resolves the reference against a given ORB.
	/// </summary>
	public virtual Student _This() 
	{ 
		return StudentHelper.Narrow(this._This_Object()); 
	} 

	public virtual Student _This(Org.Omg.CORBA.ORB orb) 
	{ 
		return StudentHelper.Narrow(this._This_Object(orb)); 
	} 

	/* 
	* Various Operations
	*/
	static private String[] _ids_list;

	/// <summary>
	/// Every object gets the same shared array, whatever poa and objectId are passed.
	/// </summary>
	public override String[] _All_Interfaces(POA poa, byte[] objectId)
	{
		return _ids_list;
	}

	static private Hashtable operationMap;
	/// <summary>
	/// Runs once before first use. Each name must be unique, because Hashtable.Add throws on
	/// duplicates, and any name not added here is rejected by _Invoke.
	/// </summary>
	static StudentPOA()
	{
		// Three type IDs, most specific first, one for each operations interface this class
		// implements besides the portable handler.
		_ids_list = new string[]{"RMI:Student:0000000000000000","RMI:Nameable:0000000000000000","RMI:javax.ejb.EJBObject:0000000000000000"};
		operationMap = new Hashtable();
		operationMap.Add("_get_courses", new Operation__Get_Courses());
		operationMap.Add("addCourse", new Operation_AddCourse());
		operationMap.Add("removeCourse", new Operation_RemoveCourse());
		operationMap.Add("_get_name", new Operation__Get_Name());
		operationMap.Add("remove", new Operation_Remove());
		operationMap.Add("_get_primaryKey", new Operation__Get_PrimaryKey());
		operationMap.Add("_get_EJBHome", new Operation__Get_EJBHome());
		operationMap.Add("isIdentical", new Operation_IsIdentical());
		operationMap.Add("_get_handle", new Operation__Get_Handle());
	} // static
	
	private abstract class AbstractOperation
	{
		public abstract Org.Omg.CORBA.Portable.OutputStream Invoke(StudentPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler);
	}
	
	/// <summary>
	/// The lookup is case-sensitive and returns null for an unknown name, which becomes
	/// BAD_OPERATION before any argument is read.
	/// </summary>
	public Org.Omg.CORBA.Portable.OutputStream _Invoke(String opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		AbstractOperation ao = (AbstractOperation)operationMap[opName];
		if (ao == null) throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		return ao.Invoke(this, _is, handler);
	}
	/// <summary>
	/// Stateless routing handlers; each one calls exactly one private _Invoke_ method on the
	/// servant passed in.
	/// </summary>
	private sealed class Operation__Get_Courses : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke__Get_Courses(_is, handler); 
		}
	}
	private sealed class Operation_AddCourse : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke_AddCourse(_is, handler); 
		}
	}
	private sealed class Operation_RemoveCourse : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke_RemoveCourse(_is, handler); 
		}
	}
	private sealed class Operation__Get_Name : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke__Get_Name(_is, handler); 
		}
	}
	private sealed class Operation_Remove : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke_Remove(_is, handler); 
		}
	}
	private sealed class Operation__Get_PrimaryKey : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke__Get_PrimaryKey(_is, handler); 
		}
	}
	private sealed class Operation__Get_EJBHome : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke__Get_EJBHome(_is, handler); 
		}
	}
	private sealed class Operation_IsIdentical : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke_IsIdentical(_is, handler); 
		}
	}
	private sealed class Operation__Get_Handle : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke(StudentPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{ 
			return target._Invoke__Get_Handle(_is, handler); 
		}
	}
	
	/// <summary>
	/// There is no argument to read. The collection is written only after the reply has been
	/// created, because the helper writes into that reply stream.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Courses(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Java.Util.Collection __result;
		__result = this.courses;
		_output = handler.CreateReply();
		J2ee.Java.Util.CollectionHelper.Write(_output, __result);
		return _output;	
	}

	/// <summary>
	/// There is no try block, so any exception from reading the course or from AddCourse propagates
	/// out of _Invoke instead of becoming an exception reply; on success the reply has no body.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_AddCourse(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// read arguments			
		Course arg0 = CourseHelper.Read(_is);
		this.AddCourse(arg0);
		_output = handler.CreateReply();
		return _output;	
	}

	/// <summary>
	/// Follows the same pattern as AddCourse: one course is read, and an empty reply is sent on
	/// success.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_RemoveCourse(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// read arguments			
		Course arg0 = CourseHelper.Read(_is);
		this.RemoveCourse(arg0);
		_output = handler.CreateReply();
		return _output;	
	}

	/// <summary>
	/// The name is written as a wide string value, the same encoding the home servant uses when it
	/// reads string keys.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Name(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		string __result;
		__result = this.name;
		_output = handler.CreateReply();
		Org.Omg.CORBA.WStringValueHelper.Write(_output, __result);
		return _output;	
	}

	/// <summary>
	/// Only RemoveEx is mapped to an exception reply, and the normal reply is created only after
	/// Remove returns without throwing.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		try 
		{ 
			this.Remove();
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
	/// The primary key is an Any written with the object helper, matching how the home servant's
	/// remove operation reads an Any.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_PrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		Org.Omg.CORBA.Any __result;
		__result = this.primaryKey;
		_output = handler.CreateReply();
		J2ee.Java.Lang.ObjectHelper.Write(_output, __result);
		return _output;	
	}

	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Javax.Ejb.EJBHome __result;
		__result = this.EJBHome;
		_output = handler.CreateReply();
		J2ee.Javax.Ejb.EJBHomeHelper.Write(_output, __result);
		return _output;	
	}

	/// <summary>
	/// The comparison happens in the subclass's IsIdentical, and the result is written as a single
	/// boolean with no helper.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_IsIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// read arguments			
		J2ee.Javax.Ejb.EJBObject arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
		bool __result;
		__result = this.IsIdentical(arg0);
		_output = handler.CreateReply();
		_output.Write_Boolean(__result);
		return _output;	
	}

	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler) 
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Javax.Ejb.Handle __result;
		__result = this.handle;
		_output = handler.CreateReply();
		J2ee.Javax.Ejb.HandleHelper.Write(_output, __result);
		return _output;	
	}
};

/// <summary>
/// Servant that forwards every abstract member to the StudentOperations object in _p_tie.
/// </summary>
[Serializable]
public class StudentPOATie : StudentPOA
{
	//
	// Constructor(s)
	//
	public StudentPOATie(StudentOperations tieObject)
	{
		// Leaves _poa null, so _Default_POA defers to the base class.
		this._p_tie = tieObject;
	}  // ctor

	public StudentPOATie(StudentOperations tieObject, POA poa)
	{
		this._p_tie = tieObject;
		this._poa = poa;
	}  // ctor

	public override Student _This() 
	{
		return StudentHelper.Narrow(this._This_Object());
	}

	public override Student _This(Org.Omg.CORBA.ORB orb) 
	{
		return StudentHelper.Narrow(this._This_Object(orb));
	}

	/// <summary>
	/// Replacing the delegate redirects all later calls; a null delegate makes each forwarding
	/// member throw NullReferenceException.
	/// </summary>
	public StudentOperations _delegate
	{ 
		get{return this._p_tie;} 
		set{this._p_tie = value;} 
	} 

	/// <summary>Return default POA</summary>
	/// <returns>Default POA</returns> 
	public override POA _Default_POA()
	{
		// A POA given to the constructor wins; otherwise the base class decides.
		if (_poa != null) return _poa; 
		return base._Default_POA();
	}

	// implementation of an attribute : courses
	public override J2ee.Java.Util.Collection courses
	{
		get { return this._p_tie.courses; }
	}
    
	// implementation of base abstract method
	public override void AddCourse(Course arg0)
	{
		this._p_tie.AddCourse(arg0);
	}
    
	// implementation of base abstract method
	public override void RemoveCourse(Course arg0)
	{
		this._p_tie.RemoveCourse(arg0);
	}
    
	// implementation of an attribute : name
	public override System.String name
	{
		// The name is read by casting the delegate to NameableOperations; if the object in _p_tie
		// does not implement that interface, the cast throws InvalidCastException when the name is
		// requested.
		get {return ((NameableOperations)this._p_tie).name;}
	}
    
	// implementation of base abstract method
	public override void Remove()
	{
		// A RemoveEx from the delegate passes through unchanged, so _Invoke_Remove can send it
		// back as an exception reply.
		this._p_tie.Remove();
	}
    
	// implementation of an attribute : primaryKey
	public override Org.Omg.CORBA.Any primaryKey
	{
		get { return this._p_tie.primaryKey; }
	}
    
	// implementation of an attribute : EJBHome
	public override J2ee.Javax.Ejb.EJBHome EJBHome
	{
		get { return this._p_tie.EJBHome; }
	}
    
	// implementation of base abstract method
	public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
	{
		return this._p_tie.IsIdentical(arg0);
	}
    
	// implementation of an attribute : handle
	public override J2ee.Javax.Ejb.Handle handle
	{
		get { return this._p_tie.handle; }
	}

	/// <summary>The associated instance</summary>
	private StudentOperations _p_tie;
	/// <summary>The associated POA</summary>
	private POA _poa;
} 
