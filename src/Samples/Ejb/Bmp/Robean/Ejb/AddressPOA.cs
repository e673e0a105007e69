/*
 * Server-side base for an Address entity; _Invoke routes each request by operation name to a
 * private handler. The handler calls one of the abstract members and marshals the answer into a
 * reply from the ResponseHandler. The entity-specific part is three string attributes, name,
 * address and SSN, each written as a wide-string value. The rest covers the EJBObject operations:
 * removal, primary key, home, identity comparison and handle. Only the removal handler maps a
 * declared exception, RemoveEx, to an exception reply, and AddressPOATie supplies the members by
 * forwarding.
 */
using System;
using Org.Omg.CORBA;
using J2ee.Javax.Ejb;
using J2ee.Java.Lang;
using Org.Omg.PortableServer;
using Org.Omg.CORBA.Portable;
namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Generated  by the IDL-to-C#  Compiler (portable,  version 3.1, build
	/// 1.9.3 ) from Samples_Ejb_Bmp_Robean_Ejb.IDL Wednesday, September 01, 2004 
	/// 10:21:11  PM EDT /
	/// <p>Address<p/>
	/// ///<p>///  @since   OC4J EJB 1.1<p/>
	/// ///  @ejbcomment  This is an example of a customer BMP bean with reentrant callbacks enabled.<p/>
	/// </summary>
	[System.Serializable]
	public abstract class AddressPOA : Org.Omg.PortableServer.Servant, AddressOperations, J2ee.Javax.Ejb.EJBObjectOperations, InvokeHandler
	{
		public abstract System.String name
		{
			get;
		}

		public abstract System.String address
		{
			get;
		}

		public abstract System.String SSN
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

		public virtual Address _This()
		{
			return AddressHelper.Narrow(_This_Object());
		}
		public virtual Address _This(Org.Omg.CORBA.ORB orb)
		{
			return AddressHelper.Narrow(_This_Object(orb));
		}
		
		/// <summary>
		/// Repository IDs this servant reports for any poa and objectId: the Address interface
		/// first, then EJBObject.
		/// </summary>
		private static System.String[] _ids_list = new System.String[]{"RMI:samples.ejb.bmp.robean.ejb.Address:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};
		
		public override System.String[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}
		
		/// <summary>
		/// Names must match exactly. Attribute getters arrive with a _get_ prefix, the two
		/// operations use their plain names, and an unknown name raises BAD_OPERATION with the name
		/// received.
		/// </summary>
		public OutputStream _Invoke(System.String opName, InputStream _is, ResponseHandler handler)
		{
			if (opName.Equals("_get_name"))
			{
				return _Invoke__Get_Name(_is, handler);
			}
			else if (opName.Equals("_get_address"))
			{
				return _Invoke__Get_Address(_is, handler);
			}
			else if (opName.Equals("_get_SSN"))
			{
				return _Invoke__Get_SSN(_is, handler);
			}
			else if (opName.Equals("remove"))
			{
				return _Invoke_Remove(_is, handler);
			}
			else if (opName.Equals("_get_primaryKey"))
			{
				return _Invoke__Get_PrimaryKey(_is, handler);
			}
			else if (opName.Equals("_get_EJBHome"))
			{
				return _Invoke__Get_EJBHome(_is, handler);
			}
			else if (opName.Equals("isIdentical"))
			{
				return _Invoke_IsIdentical(_is, handler);
			}
			else if (opName.Equals("_get_handle"))
			{
				return _Invoke__Get_Handle(_is, handler);
			}
			else
			{
				throw new Org.Omg.CORBA.BAD_OPERATION(opName);
			}
		}

		private OutputStream _Invoke__Get_Name(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			// Each string getter reads the attribute before creating the reply and ignores _is,
			// because attribute reads carry no arguments.
			System.String __result = name;
			_out = handler.CreateReply();
			Org.Omg.CORBA.WStringValueHelper.Write(_out, __result);
			return _out;
		}

		private OutputStream _Invoke__Get_Address(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			System.String __result = address;
			_out = handler.CreateReply();
			Org.Omg.CORBA.WStringValueHelper.Write(_out, __result);
			return _out;
		}

		private OutputStream _Invoke__Get_SSN(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			System.String __result = SSN;
			_out = handler.CreateReply();
			Org.Omg.CORBA.WStringValueHelper.Write(_out, __result);
			return _out;
		}

		private OutputStream _Invoke_Remove(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			// Remove takes no arguments, so nothing is read from _is, and the normal reply is
			// created only once Remove has returned.
			try
			{
				Remove();
				_out = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx ex)
			{
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(_out, ex);
			}
			return _out;
		}

		private OutputStream _Invoke__Get_PrimaryKey(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			// The primary key is an Any and is sent back through ObjectHelper, the same helper the
			// home servants use to read the Any argument of Remove.
			Org.Omg.CORBA.Any __result = primaryKey;
			_out = handler.CreateReply();
			J2ee.Java.Lang.ObjectHelper.Write(_out, __result);
			return _out;
		}

		private OutputStream _Invoke__Get_EJBHome(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			// The home is marshalled through EJBHomeHelper as the general EJBHome type, not as
			// AddressHome.
			J2ee.Javax.Ejb.EJBHome __result = EJBHome;
			_out = handler.CreateReply();
			J2ee.Javax.Ejb.EJBHomeHelper.Write(_out, __result);
			return _out;
		}

		private OutputStream _Invoke_IsIdentical(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			// The other object is read before the comparison. The boolean result is written with
			// Write_Boolean, and this handler has no exception reply.
			J2ee.Javax.Ejb.EJBObject arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
			bool __result = IsIdentical(arg0);
			_out = handler.CreateReply();
			_out.Write_Boolean(__result);
			return _out;
		}

		private OutputStream _Invoke__Get_Handle(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			// As with the other attributes, a failure in the handle getter happens before any
			// reply exists.
			J2ee.Javax.Ejb.Handle __result = handle;
			_out = handler.CreateReply();
			J2ee.Javax.Ejb.HandleHelper.Write(_out, __result);
			return _out;
		}
	}
}
