/*
 * Server skeleton for the Sort bean's remote interface, combining the sort operations with the
 * EJBObject operations. _Invoke maps each incoming operation name to a private handler. The
 * handler unmarshals arguments in the order the caller wrote them, calls the abstract method a
 * subclass implements, and marshals the return value into a normal reply. Only remove declares an
 * exception, RemoveEx, which is sent back as an exception reply; other exceptions, and
 * BAD_OPERATION for unknown names, propagate out of _Invoke.
 */
namespace Com.Elrevia.Examples.Ejb.Mergesort
{

using System;

[Serializable]
public abstract class SortPOA : Org.Omg.PortableServer.Servant
	 , SortOperations
	 , J2ee.Javax.Ejb.EJBObjectOperations
	 , Org.Omg.CORBA.Portable.InvokeHandler
{

	#region SortOperations Members

	public abstract J2ee.Java.Util.Vector Sort(J2ee.Java.Util.Vector arg0, SerializableComparator arg1);
	public abstract J2ee.Java.Util.Vector Merge(J2ee.Java.Util.Vector arg0, J2ee.Java.Util.Vector arg1, SerializableComparator arg2);
	#endregion
	#region EJBObjectOperations Members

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
	#endregion

	#region _this

	public virtual Sort _This()
	{
		return SortHelper.Narrow(_This_Object());
	}

	public virtual Sort _This(Org.Omg.CORBA.ORB orb)
	{
		return SortHelper.Narrow(_This_Object(orb));
	}
	#endregion

	#region _All_Interfaces
	public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)											   
	{
		return (string[])_ids_list;
	}
													
	/// <summary>
	/// Reported by _All_Interfaces: the Sort interface first, then the EJBObject base it extends.
	/// </summary>
	private static string[] _ids_list  = new string[] { "RMI:com.elrevia.examples.ejb.mergesort.Sort:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000" };
	#endregion


	#region _Invoke

	public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		
		// The string match is exact and case-sensitive, so any other spelling ends in
		// BAD_OPERATION.
		if (opName.Equals("sort")) return _Invoke_Sort(_is, handler);  		
		else if (opName.Equals("merge")) return _Invoke_Merge(_is, handler);  		
		else if (opName.Equals("remove")) return _Invoke_Remove(_is, handler);  		
		else if (opName.Equals("_get_primaryKey")) return _Invoke__Get_PrimaryKey(_is, handler);  		
		else if (opName.Equals("_get_EJBHome")) return _Invoke__Get_EJBHome(_is, handler);  		
		else if (opName.Equals("isIdentical")) return _Invoke_IsIdentical(_is, handler);  		
		else if (opName.Equals("_get_handle")) return _Invoke__Get_Handle(_is, handler);  		
		else throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		
	}




	private Org.Omg.CORBA.Portable.OutputStream _Invoke_Sort(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;
		// The vector must be read before the comparator because that is the order the arguments
		// were marshalled. The comparator is a valuetype, so it is rebuilt here as a local object.
		J2ee.Java.Util.Vector unsorted = J2ee.Java.Util.VectorHelper.Read(_is);
		SerializableComparator comparator = SerializableComparatorHelper.Read(_is);
		 
					
		// Sort declares no exceptions, so any error here leaves _Invoke without a reply from this
		// handler.
		J2ee.Java.Util.Vector _out = this.Sort(unsorted, comparator);
		 

		__out = handler.CreateReply();
		J2ee.Java.Util.VectorHelper.Write(__out, _out);
		

			
		return __out;
		  
	}




	private Org.Omg.CORBA.Portable.OutputStream _Invoke_Merge(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;
		// Reads follow the signature order of left, right, then comparator; changing the order
		// would mismatch what the caller sent.
		J2ee.Java.Util.Vector left = J2ee.Java.Util.VectorHelper.Read(_is);
		J2ee.Java.Util.Vector right = J2ee.Java.Util.VectorHelper.Read(_is);
		SerializableComparator comparator = SerializableComparatorHelper.Read(_is);
		 
					
		J2ee.Java.Util.Vector _out = Merge(left, right, comparator);
		 

		__out = handler.CreateReply();
		J2ee.Java.Util.VectorHelper.Write(__out, _out);
		

			
		return __out;
		  
	}




	private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;
		
		try
		{
					
			// The reply is created only once Remove succeeds, so a RemoveEx can still be sent as
			// an exception reply.
			Remove();
			__out = handler.CreateReply();
			
		}
		catch (J2ee.Javax.Ejb.RemoveEx __ex)
		{
			__out = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.RemoveExHelper.Write(__out, __ex);
		}
		 
		
		return __out;
		  
	}





	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_PrimaryKey(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;

		// The key is written as a generic object, the same way the home's remove-by-key handler
		// reads one.
		Org.Omg.CORBA.Any _out = primaryKey;


		__out = handler.CreateReply();
		J2ee.Java.Lang.ObjectHelper.Write(__out, _out);
		

			
		return __out;
		  
	}




	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBHome(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;

		J2ee.Javax.Ejb.EJBHome _out = EJBHome;


		__out = handler.CreateReply();
		J2ee.Javax.Ejb.EJBHomeHelper.Write(__out, _out);
		

			
		return __out;
		  
	}




	private Org.Omg.CORBA.Portable.OutputStream _Invoke_IsIdentical(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;
		J2ee.Javax.Ejb.EJBObject obj = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
		 
					
		// The result is a primitive, so it goes straight onto the stream with Write_Boolean and
		// needs no helper.
		bool _out = IsIdentical(obj);
		 

		__out = handler.CreateReply();
		__out.Write_Boolean(_out);
		


		return __out;
		  
	}





	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Handle(Org.Omg.CORBA.Portable.InputStream  _is, Org.Omg.CORBA.Portable.ResponseHandler  handler)											  
	{
	 	Org.Omg.CORBA.Portable.OutputStream __out;

		J2ee.Javax.Ejb.Handle _out = handle;


		__out = handler.CreateReply();
		J2ee.Javax.Ejb.HandleHelper.Write(__out, _out);
		

			
		return __out;
		  
	}
	#endregion


}
}
