/*
 * Server-side base for Course objects. _Invoke picks a private _invoke_ method by operation name.
 * That method reads any arguments from the request stream and calls the abstract member a subclass
 * supplies. It then takes a reply stream from the ResponseHandler and writes the result with the
 * matching helper. Attribute reads arrive as operations named _get_ plus the attribute name.
 * _All_Interfaces reports the ids in _ids_list, and _This narrows the servant's own reference
 * through CourseHelper.
 */
using System;

[Serializable]
public abstract class CoursePOA : Org.Omg.PortableServer.Servant
	, CourseOperations, NameableOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
{
	public abstract J2ee.Java.Util.Collection students
	{
		get;
	}
	public abstract string name
	{
		get;
	}
	public abstract void Remove();
	public abstract Org.Omg.CORBA.Any primaryKey
	{
		get;
	}
	public abstract J2ee.Javax.Ejb.EJBHome EJBHome
	{
		get;
	}
	public abstract bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0);
	public abstract J2ee.Javax.Ejb.Handle handle
	{
		get;
	}

	/// <summary>
	/// Narrow returns the servant's reference unchanged if it already implements Course, wraps it
	/// in a stub if it claims the Course id, and otherwise throws BAD_PARAM.
	/// </summary>
	public virtual Course _This()
	{
		return CourseHelper.Narrow(_This_Object());
	}
	public virtual Course _This(Org.Omg.CORBA.ORB orb)
	{
		return CourseHelper.Narrow(_This_Object(orb));
	}

	public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
	{
		return _ids_list;
	}

	public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		// Names are compared with case-sensitive ordinal equality, so "isIdentical" reaches
		// IsIdentical but "IsIdentical" falls through to BAD_OPERATION, which carries the unknown
		// name.
		if (opName.Equals("_get_students"))
			return _invoke__get_students(_is,handler);
		else if (opName.Equals("_get_name"))
			return _invoke__get_name(_is,handler);
		else if (opName.Equals("remove"))
			return _invoke_remove(_is,handler);
		else if (opName.Equals("_get_primaryKey"))
			return _invoke__get_primaryKey(_is,handler);
		else if (opName.Equals("_get_EJBHome"))
			return _invoke__get_EJBHome(_is,handler);
		else if (opName.Equals("isIdentical"))
			return _invoke_isIdentical(_is,handler);
		else if (opName.Equals("_get_handle"))
			return _invoke__get_handle(_is,handler);
	else
		throw new Org.Omg.CORBA.BAD_OPERATION(opName);
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke__get_students(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		J2ee.Java.Util.Collection _result = students;
		_output = handler.CreateReply();
		J2ee.Java.Util.CollectionHelper.Write(_output,_result);
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke__get_name(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		string _result = name;
		_output = handler.CreateReply();
		Org.Omg.CORBA.WStringValueHelper.Write(_output,_result);
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke_remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		try
		{
			// CreateReply runs only after Remove returns, so a RemoveEx leads to an exception
			// reply instead of a half-built normal one. Other exceptions are not caught here and
			// leave the method.
			Remove();
			_output = handler.CreateReply();
		}
		catch(J2ee.Javax.Ejb.RemoveEx _ex0)
		{
			_output = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.RemoveExHelper.Write(_output,_ex0);
		}
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke__get_primaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		Org.Omg.CORBA.Any _result = primaryKey;
		_output = handler.CreateReply();
		J2ee.Java.Lang.ObjectHelper.Write(_output,_result);
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke__get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		J2ee.Javax.Ejb.EJBHome _result = EJBHome;
		_output = handler.CreateReply();
		J2ee.Javax.Ejb.EJBHomeHelper.Write(_output,_result);
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke_isIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		// The one argument is read from the request stream before the call, and the boolean answer
		// is the whole reply body.
		J2ee.Javax.Ejb.EJBObject otherEnterpriseBean = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
		bool _result = IsIdentical(otherEnterpriseBean);
		_output = handler.CreateReply();
		_output.Write_Boolean(_result);
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke__get_handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		J2ee.Javax.Ejb.Handle _result = handle;
		_output = handler.CreateReply();
		J2ee.Javax.Ejb.HandleHelper.Write(_output,_result);
		return _output;
	}

	// Constructors
	protected CoursePOA(){}

	/// <summary>
	/// Most-derived id comes first. The first entry equals CourseHelper.Id(), and the others name
	/// the inherited Nameable and EJBObject interfaces.
	/// </summary>
	private static string[] _ids_list =
	{
		"RMI:Course:0000000000000000","RMI:Nameable:0000000000000000","RMI:javax.ejb.EJBObject:0000000000000000"
	};
} // class CoursePOA
