/*
 * Server-side skeleton for the SortHome interface: the ORB hands each incoming request to _Invoke,
 * which picks a private handler by operation name. Each handler reads its arguments from the
 * request stream, calls the abstract operation that a subclass supplies, and writes the result
 * into a reply built by the response handler. Declared EJB exceptions become exception replies.
 * Anything else propagates out of _Invoke, including BAD_OPERATION for an unknown operation name.
 */
namespace Com.Elrevia.Examples.Ejb.Mergesort
{

using System;

[Serializable]
public abstract class SortHomePOA : Org.Omg.PortableServer.Servant
	 , SortHomeOperations
	 , J2ee.Javax.Ejb.EJBHomeOperations
	 , Org.Omg.CORBA.Portable.InvokeHandler
{

	#region SortHomeOperations Members

	public abstract Sort Create();
	public abstract void Remove(Org.Omg.CORBA.Any arg0);
	public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData
	{
		get;
	}
	#endregion
	#region EJBHomeOperations Members

	public abstract void Remove(J2ee.Javax.Ejb.Handle arg0);
	public abstract J2ee.Javax.Ejb.HomeHandle homeHandle
	{
		get;
	}
	#endregion

	#region _this

	/// <summary>
	/// Narrows this servant's object reference to SortHome, through the current ORB or the one
	/// given.
	/// </summary>
	public virtual SortHome _This()
	{
		return SortHomeHelper.Narrow(_This_Object());
	}

	public virtual SortHome _This(Org.Omg.CORBA.ORB orb)
	{
		return SortHomeHelper.Narrow(_This_Object(orb));
	}
	#endregion

	#region _All_Interfaces
	public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)											   
	{
		return (string[])_ids_list;
	}
													
	/// <summary>
	/// Repository IDs this servant reports, most specific interface first, so it is seen to support
	/// both SortHome and the EJBHome base.
	/// </summary>
	private static string[] _ids_list  = new string[] { "RMI:com.elrevia.examples.ejb.mergesort.SortHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000" };
	#endregion


	#region _Invoke

	public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		
		// These are the wire operation names. The two remove overloads are told apart by names
		// that carry their parameter type, and attribute reads use the _get_ prefix.
		if (opName.Equals("create")) return _Invoke_Create(_is, handler);  		
		else if (opName.Equals("remove__java_lang_Object")) return _Invoke_Remove__Java_Lang_Object(_is, handler);  		
		else if (opName.Equals("_get_EJBMetaData")) return _Invoke__Get_EJBMetaData(_is, handler);  		
		else if (opName.Equals("remove__javax_ejb_Handle")) return _Invoke_Remove__Javax_Ejb_Handle(_is, handler);  		
		else if (opName.Equals("_get_homeHandle")) return _Invoke__Get_HomeHandle(_is, handler);  		
		else throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		
	}




	private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;
		try
		{
					
			// The reply is created only after Create returns, so a CreateEx thrown here can still
			// be answered with an exception reply.
			Sort _out = Create();			 

			__out = handler.CreateReply();
			SortHelper.Write(__out, _out);
			
		}
		catch (J2ee.Javax.Ejb.CreateEx __ex)
		{
			// Only CreateEx is caught; other exception types leave _Invoke without a reply from
			// this handler.
			__out = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.CreateExHelper.Write(__out, __ex);
		}
		 
		
		return __out;
		  
	}




	private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Java_Lang_Object(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;
			
		// The key is read outside the try, so a failure while unmarshalling it is not turned into
		// a RemoveEx reply.
		Org.Omg.CORBA.Any primaryKey = J2ee.Java.Lang.ObjectHelper.Read(_is);
		 
		
		try
		{
					
			Remove(primaryKey);
			__out = handler.CreateReply();
			
		}
		catch (J2ee.Javax.Ejb.RemoveEx __ex)
		{
			__out = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.RemoveExHelper.Write(__out, __ex);
		}
		 
		
		return __out;
		  
	}





	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;

		// Attribute reads declare no exceptions, so there is no exception-reply path here.
		J2ee.Javax.Ejb.EJBMetaData _out = EJBMetaData;


		__out = handler.CreateReply();
		J2ee.Javax.Ejb.EJBMetaDataHelper.Write(__out, _out);
		

			
		return __out;
		  
	}




	private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Javax_Ejb_Handle(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;
		// Reached through remove__javax_ejb_Handle; the handle is read before the call, the same
		// order as in the primary-key variant.
		J2ee.Javax.Ejb.Handle handle_ = J2ee.Javax.Ejb.HandleHelper.Read(_is);
		 
		
		try
		{
					
			Remove(handle_);
			__out = handler.CreateReply();
			
		}
		catch (J2ee.Javax.Ejb.RemoveEx __ex)
		{
			__out = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.RemoveExHelper.Write(__out, __ex);
		}
		 
		
		return __out;
		  
	}




	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_HomeHandle(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;

		// Same pattern as the metadata getter: read the property, then write it with its helper
		// into a normal reply.
		J2ee.Javax.Ejb.HomeHandle _out = homeHandle;


		__out = handler.CreateReply();
		J2ee.Javax.Ejb.HomeHandleHelper.Write(__out, _out);
		

			
		return __out;
		  
	}
	#endregion


}
}
