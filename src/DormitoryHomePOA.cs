/*
 * Server-side base for DormitoryHome objects. _Invoke maps each operation name to a private
 * _invoke_ method. That method reads arguments from the request stream and calls the abstract
 * member a subclass implements. It writes either the result or a declared exception into a reply
 * obtained from the ResponseHandler. It serves create and the two finders plus the EJBHome
 * operations for removal, metadata and the home handle.
 */
using System;

[Serializable]
public abstract class DormitoryHomePOA : Org.Omg.PortableServer.Servant
	, DormitoryHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
{
	public abstract Dormitory Create(string arg0);
	public abstract Dormitory FindByPrimaryKey(string arg0);
	public abstract J2ee.Java.Util.Collection FindAll();
	public abstract void Remove(Org.Omg.CORBA.Any arg0);
	public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData
	{
		get;
	}
	public abstract void Remove(J2ee.Javax.Ejb.Handle arg0);
	public abstract J2ee.Javax.Ejb.HomeHandle homeHandle
	{
		get;
	}

	public virtual DormitoryHome _This()
	{
		return DormitoryHomeHelper.Narrow(_This_Object());
	}
	public virtual DormitoryHome _This(Org.Omg.CORBA.ORB orb)
	{
		return DormitoryHomeHelper.Narrow(_This_Object(orb));
	}

	public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
	{
		return _ids_list;
	}

	public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		// The two Remove overloads arrive under separate names, remove__java_lang_Object and
		// remove__javax_ejb_Handle, each naming its parameter type, so the dispatcher can tell
		// them apart. Any name not listed throws BAD_OPERATION.
		if (opName.Equals("create"))
			return _invoke_create(_is,handler);
		else if (opName.Equals("findByPrimaryKey"))
			return _invoke_findByPrimaryKey(_is,handler);
		else if (opName.Equals("findAll"))
			return _invoke_findAll(_is,handler);
		else if (opName.Equals("remove__java_lang_Object"))
			return _invoke_remove__java_lang_Object(_is,handler);
		else if (opName.Equals("_get_EJBMetaData"))
			return _invoke__get_EJBMetaData(_is,handler);
		else if (opName.Equals("remove__javax_ejb_Handle"))
			return _invoke_remove__javax_ejb_Handle(_is,handler);
		else if (opName.Equals("_get_homeHandle"))
			return _invoke__get_homeHandle(_is,handler);
	else
		throw new Org.Omg.CORBA.BAD_OPERATION(opName);
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke_create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		// The name is read as a wide string value before the try block, so a failure while reading
		// it does not become a CreateEx reply.
		string name = Org.Omg.CORBA.WStringValueHelper.Read(_is);
		try
		{
			// If Create throws CreateEx, no normal reply has been started yet. The catch can
			// therefore open an exception reply and write the exception with CreateExHelper.
			Dormitory _result = Create(name);
			_output = handler.CreateReply();
			DormitoryHelper.Write(_output,_result);
		}
		catch(J2ee.Javax.Ejb.CreateEx _ex0)
		{
			_output = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.CreateExHelper.Write(_output,_ex0);
		}
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke_findByPrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		string name = Org.Omg.CORBA.WStringValueHelper.Read(_is);
		try
		{
			// A FinderEx here, as in findAll, goes back as an exception reply. A returned
			// Dormitory is written as an object reference through DormitoryHelper.
			Dormitory _result = FindByPrimaryKey(name);
			_output = handler.CreateReply();
			DormitoryHelper.Write(_output,_result);
		}
		catch(J2ee.Javax.Ejb.FinderEx _ex0)
		{
			_output = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.FinderExHelper.Write(_output,_ex0);
		}
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke_findAll(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		try
		{
			J2ee.Java.Util.Collection _result = FindAll();
			_output = handler.CreateReply();
			J2ee.Java.Util.CollectionHelper.Write(_output,_result);
		}
		catch(J2ee.Javax.Ejb.FinderEx _ex0)
		{
			_output = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.FinderExHelper.Write(_output,_ex0);
		}
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke_remove__java_lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		// The primary key is read as an Any through ObjectHelper and passed unchanged to
		// Remove(Any).
		Org.Omg.CORBA.Any primaryKey = J2ee.Java.Lang.ObjectHelper.Read(_is);
		try
		{
			Remove(primaryKey);
			_output = handler.CreateReply();
		}
		catch(J2ee.Javax.Ejb.RemoveEx _ex0)
		{
			_output = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.RemoveExHelper.Write(_output,_ex0);
		}
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke__get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		// Attribute reads take no arguments, so the request stream is not read and the value goes
		// straight into a normal reply.
		J2ee.Javax.Ejb.EJBMetaData _result = EJBMetaData;
		_output = handler.CreateReply();
		J2ee.Javax.Ejb.EJBMetaDataHelper.Write(_output,_result);
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke_remove__javax_ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		J2ee.Javax.Ejb.Handle handle = J2ee.Javax.Ejb.HandleHelper.Read(_is);
		try
		{
			Remove(handle);
			_output = handler.CreateReply();
		}
		catch(J2ee.Javax.Ejb.RemoveEx _ex0)
		{
			_output = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.RemoveExHelper.Write(_output,_ex0);
		}
		return _output;
	}

	private Org.Omg.CORBA.Portable.OutputStream _invoke__get_homeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
	Org.Omg.CORBA.Portable.OutputStream _output;

		J2ee.Javax.Ejb.HomeHandle _result = homeHandle;
		_output = handler.CreateReply();
		J2ee.Javax.Ejb.HomeHandleHelper.Write(_output,_result);
		return _output;
	}

	// Constructors
	protected DormitoryHomePOA(){}

	/// <summary>
	/// The first entry equals DormitoryHomeHelper.Id(), and the second names the inherited EJBHome
	/// interface.
	/// </summary>
	private static string[] _ids_list =
	{
		"RMI:DormitoryHome:0000000000000000","RMI:javax.ejb.EJBHome:0000000000000000"
	};
} // class DormitoryHomePOA
