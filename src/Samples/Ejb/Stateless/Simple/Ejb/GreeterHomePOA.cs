/*
 * Server-side skeleton base for the greeter home. The ORB hands each incoming request to _Invoke
 * with its operation name. _Invoke dispatches to a private helper that unmarshals the arguments,
 * calls the abstract operation a subclass implements and writes the result into a reply from the
 * response handler. Declared CreateEx and RemoveEx become exception replies. An unknown operation
 * name raises BAD_OPERATION. _This narrows this servant's object reference to the typed home
 * interface.
 */
#region Using System

using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using J2ee.Javax.Ejb;
using Org.Omg.PortableServer;
using Org.Omg.PortableServer.POAPackage;

#endregion

namespace Samples.Ejb.Stateless.Simple.Ejb
{
	[Serializable]
	public abstract class GreeterHomePOA : Org.Omg.PortableServer.Servant
	                                         , GreeterHomeOperations
	                                         , J2ee.Javax.Ejb.EJBHomeOperations
	                                         , Org.Omg.CORBA.Portable.InvokeHandler
	{
		
		// Constructors
		
		#region Constructors
		
		protected GreeterHomePOA()
		{
		}
		
		#endregion
		
		/// <summary>
		/// Business and EJB home operations left to subclasses, for example the tie, which forwards
		/// them to a delegate.
		/// </summary>
		public abstract Greeter Create();
		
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
		
		/// <summary>
		/// Narrow checks the servant's reference against the GreeterHome type and returns it typed;
		/// the overload below obtains the reference through a given ORB.
		/// </summary>
		public virtual GreeterHome _This()
		{
			return GreeterHomeHelper.Narrow(_This_Object());
		}
		
		public virtual GreeterHome _This(Org.Omg.CORBA.ORB orb)
		{
			return GreeterHomeHelper.Narrow(_This_Object(orb));
		}
		
		/// <summary>
		/// Returns the same ids for any POA and object id, so every object this servant incarnates
		/// reports both interfaces.
		/// </summary>
		public override System.String[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}
		
		private static System.String[] _ids_list = new System.String[]{"RMI:samples.ejb.stateless.simple.ejb.GreeterHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};
		
		/// <summary>
		/// These names must match what client stubs send, including the overload suffixes on remove
		/// and the _get_ prefix used for attribute reads.
		/// </summary>
		public Org.Omg.CORBA.Portable.OutputStream _Invoke(System.String opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			if (opName.Equals("create"))
				return _Invoke_Create(_is, handler);
			else if (opName.Equals("remove__java_lang_Object"))
				return _Invoke_Remove__Java_Lang_Object(_is, handler);
			else if (opName.Equals("_get_EJBMetaData"))
				return _Invoke__Get_EJBMetaData(_is, handler);
			else if (opName.Equals("remove__javax_ejb_Handle"))
				return _Invoke_Remove__Javax_Ejb_Handle(_is, handler);
			else if (opName.Equals("_get_homeHandle"))
				return _Invoke__Get_HomeHandle(_is, handler);
			else
				throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		}
		// helper methods
		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			// The reply is created only after Create returns, so a CreateEx switches to an
			// exception reply instead of leaving a half-written normal one.
			Org.Omg.CORBA.Portable.OutputStream __out = null;

			try
			{
				Greeter jr_result = Create();
				__out = handler.CreateReply();
				GreeterHelper.Write(__out, jr_result);
			}
			catch (J2ee.Javax.Ejb.CreateEx app_ex)
			{
				__out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.CreateExHelper.Write(__out, app_ex);
			}
				
			return __out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Java_Lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream __out = null;
			// Read before the try, so a failure while unmarshalling is not caught as RemoveEx and
			// passes to the ORB instead.
			Org.Omg.CORBA.Any jr_primaryKey = J2ee.Java.Lang.ObjectHelper.Read(_is);

			try
			{
				Remove(jr_primaryKey);
				__out = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx app_ex)
			{
				__out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(__out, app_ex);
			}

			return __out;
		}


		/// <summary>
		/// Attribute reads catch nothing, so any exception from the getter reaches the ORB
		/// unchanged.
		/// </summary>
		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream __out = null;
			J2ee.Javax.Ejb.EJBMetaData jr_result = EJBMetaData;
			__out = handler.CreateReply();
			J2ee.Javax.Ejb.EJBMetaDataHelper.Write(__out, jr_result);
			return __out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Javax_Ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream __out = null;
			// The Handle is unmarshalled before the try, as in the other remove overload, and only
			// RemoveEx from the call becomes an exception reply.
			J2ee.Javax.Ejb.Handle jr_arg0 = J2ee.Javax.Ejb.HandleHelper.Read(_is);

			try
			{
				Remove(jr_arg0);
				__out = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx app_ex)
			{
				__out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(__out, app_ex);
			}

			return __out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_HomeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream __out = null;
			J2ee.Javax.Ejb.HomeHandle jr_result = homeHandle;
			__out = handler.CreateReply();
			J2ee.Javax.Ejb.HomeHandleHelper.Write(__out, jr_result);
			return __out;
		}

	} // class GreeterHomePOA
} // Samples.Ejb.Stateless.Simple.Ejb
