/*
 * Server-side skeleton base for a Greeter bean object. _Invoke maps each incoming operation name
 * to a private helper. The helper reads any arguments, calls the abstract member a subclass
 * implements and writes the result into a reply from the response handler. Attribute reads arrive
 * as _get_ operations. Only remove declares an exception, RemoveEx, which becomes an exception
 * reply. Unknown names raise BAD_OPERATION.
 */
#region Using System

using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.PortableServer;
using Org.Omg.PortableServer.POAPackage;

#endregion

namespace Samples.Ejb.Stateless.Simple.Ejb
{
	[Serializable]
	public abstract class GreeterPOA : Org.Omg.PortableServer.Servant
	                                         , GreeterOperations
	                                         , J2ee.Javax.Ejb.EJBObjectOperations
	                                         , Org.Omg.CORBA.Portable.InvokeHandler
	{
		
		// Constructors
		
		#region Constructors
		
		protected GreeterPOA()
		{
		}
		
		#endregion
		
		/// <summary>
		/// The greeting attribute and the EJB object members are left to subclasses such as the
		/// tie.
		/// </summary>
		public abstract string greeting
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
		/// Narrow checks this servant's reference against the Greeter type; the second overload
		/// goes through the given ORB.
		/// </summary>
		public virtual Greeter _This()
		{
			return GreeterHelper.Narrow(_This_Object());
		}
		
		public virtual Greeter _This(Org.Omg.CORBA.ORB orb)
		{
			return GreeterHelper.Narrow(_This_Object(orb));
		}
		
		/// <summary>
		/// Returns the same ids for any POA and object id.
		/// </summary>
		public override System.String[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}
		
		/// <summary>
		/// The Greeter interface first, then the EJB object interface it extends.
		/// </summary>
		private static System.String[] _ids_list = new System.String[]{"RMI:samples.ejb.stateless.simple.ejb.Greeter:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};
		
		/// <summary>
		/// "_get_greeting" is the attribute read the client's greeting property sends.
		/// </summary>
		public Org.Omg.CORBA.Portable.OutputStream _Invoke(System.String opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			if (opName.Equals("_get_greeting"))
				return _Invoke__Get_Greeting(_is, handler);
			else if (opName.Equals("remove"))
				return _Invoke_Remove(_is, handler);
			else if (opName.Equals("_get_primaryKey"))
				return _Invoke__Get_PrimaryKey(_is, handler);
			else if (opName.Equals("_get_EJBHome"))
				return _Invoke__Get_EJBHome(_is, handler);
			else if (opName.Equals("isIdentical"))
				return _Invoke_IsIdentical(_is, handler);
			else if (opName.Equals("_get_handle"))
				return _Invoke__Get_Handle(_is, handler);
			else
				throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		}
		// helper methods
		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Greeting(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream __out = null;
			// Written as a boxed wide string value, the form RMI over IIOP uses for strings.
			System.String jr_result = greeting;
			__out = handler.CreateReply();
			Org.Omg.CORBA.WStringValueHelper.Write(__out, jr_result);
			return __out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			

			Org.Omg.CORBA.Portable.OutputStream __out = null;
			
			try
			{
				// If Remove throws RemoveEx, no normal reply exists yet and the handler's
				// exception reply carries the exception instead.
				Remove();
				__out = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx app_ex)
			{
				__out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(__out, app_ex);
			}

			return __out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_PrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream __out = null;
			// The primary key is an Any written with ObjectHelper, matching how the home stub's
			// remove reads its java.lang.Object argument.
			Org.Omg.CORBA.Any jr_result = primaryKey;
			__out = handler.CreateReply();
			J2ee.Java.Lang.ObjectHelper.Write(__out, jr_result);
			return __out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream __out = null;
			J2ee.Javax.Ejb.EJBHome jr_result = EJBHome;
			__out = handler.CreateReply();
			J2ee.Javax.Ejb.EJBHomeHelper.Write(__out, jr_result);
			return __out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_IsIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			
			Org.Omg.CORBA.Portable.OutputStream __out = null;
			// The argument is read before the call; the reply holds a single boolean.
			J2ee.Javax.Ejb.EJBObject jr_arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
			bool jr_result = IsIdentical(jr_arg0);
			__out = handler.CreateReply();
			__out.Write_Boolean(jr_result);
			return __out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream __out = null;

			// No exception handling here: a failure in the getter goes straight to the ORB.
			J2ee.Javax.Ejb.Handle jr_result = handle;
			__out = handler.CreateReply();
			J2ee.Javax.Ejb.HandleHelper.Write(__out, jr_result);
			return __out;
		}

	} // class GreeterPOA
} // Samples.Ejb.Stateless.Simple.Ejb
