/*
 * Server-side base for the AddressHome interface; the ORB passes each incoming request to _Invoke,
 * which picks a private handler by operation name. Each handler reads its arguments from the
 * request stream and calls one of the abstract members a subclass supplies. It then writes the
 * result into a reply taken from the ResponseHandler. A FinderEx or RemoveEx thrown by the
 * implementation becomes an exception reply, and other exceptions are not caught here. _This
 * narrows the servant's own reference through AddressHomeHelper.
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
	/// <p>AddressHome<p/>
	/// ///<p>///  @since   OC4J EJB 1.1<p/>
	/// ///  @ejbcomment  This is an example of a customer BMP bean with reentrant callbacks enabled.<p/>
	/// </summary>
	[System.Serializable]
	public abstract class AddressHomePOA : Org.Omg.PortableServer.Servant, AddressHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, InvokeHandler
	{
		public abstract Address FindByPrimaryKey(System.String arg0);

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

		public virtual AddressHome _This()
		{
			return AddressHomeHelper.Narrow(_This_Object());
		}
		public virtual AddressHome _This(Org.Omg.CORBA.ORB orb)
		{
			return AddressHomeHelper.Narrow(_This_Object(orb));
		}
		
		/// <summary>
		/// Repository IDs reported for every object this servant incarnates, whatever poa and
		/// objectId are given: the AddressHome ID used by AddressHomeHelper first, then EJBHome.
		/// </summary>
		private static System.String[] _ids_list = new System.String[]{"RMI:samples.ejb.bmp.robean.ejb.AddressHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};
		
		public override System.String[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}
		
		
		/// <summary>
		/// Names are compared exactly. The two Remove overloads are told apart by suffixes naming
		/// their argument type, and attribute reads arrive with a _get_ prefix. Any other name
		/// raises BAD_OPERATION carrying that name.
		/// </summary>
		public OutputStream _Invoke(System.String opName, InputStream _is, ResponseHandler handler)
		{
			if (opName.Equals("findByPrimaryKey"))
			{
				return _Invoke_FindByPrimaryKey(_is, handler);
			}
			else if (opName.Equals("remove__java_lang_Object"))
			{
				return _Invoke_Remove__Java_Lang_Object(_is, handler);
			}
			else if (opName.Equals("_get_EJBMetaData"))
			{
				return _Invoke__Get_EJBMetaData(_is, handler);
			}
			else if (opName.Equals("remove__javax_ejb_Handle"))
			{
				return _Invoke_Remove__Javax_Ejb_Handle(_is, handler);
			}
			else if (opName.Equals("_get_homeHandle"))
			{
				return _Invoke__Get_HomeHandle(_is, handler);
			}
			else
			{
				throw new Org.Omg.CORBA.BAD_OPERATION(opName);
			}
		}

		private OutputStream _Invoke_FindByPrimaryKey(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			// The key is read as a wide-string value before the try block, so only a FinderEx
			// thrown by FindByPrimaryKey itself becomes an exception reply.
			System.String arg0 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
			try
			{
				Address __result = FindByPrimaryKey(arg0);
				// The normal reply is created only after FindByPrimaryKey returns, so a FinderEx
				// can still produce an exception reply.
				_out = handler.CreateReply();
				AddressHelper.Write(_out, __result);
			}
			catch (J2ee.Javax.Ejb.FinderEx ex)
			{
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.FinderExHelper.Write(_out, ex);
			}
			return _out;
		}

		private OutputStream _Invoke_Remove__Java_Lang_Object(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			// The object argument arrives as an Any read through ObjectHelper. It is read before
			// the try block, so only a RemoveEx from Remove turns into an exception reply.
			Org.Omg.CORBA.Any arg0 = J2ee.Java.Lang.ObjectHelper.Read(_is);
			try
			{
				Remove(arg0);
				_out = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx ex)
			{
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(_out, ex);
			}
			return _out;
		}

		private OutputStream _Invoke__Get_EJBMetaData(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			// Attribute reads carry no arguments, so _is is left unread, and with no catch any
			// failure in the getter leaves this method.
			J2ee.Javax.Ejb.EJBMetaData __result = EJBMetaData;
			_out = handler.CreateReply();
			J2ee.Javax.Ejb.EJBMetaDataHelper.Write(_out, __result);
			return _out;
		}

		private OutputStream _Invoke_Remove__Javax_Ejb_Handle(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			// Same shape as the Any overload, except that the argument is read through
			// HandleHelper.
			J2ee.Javax.Ejb.Handle arg0 = J2ee.Javax.Ejb.HandleHelper.Read(_is);
			try
			{
				Remove(arg0);
				_out = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx ex)
			{
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(_out, ex);
			}
			return _out;
		}

		private OutputStream _Invoke__Get_HomeHandle(InputStream _is, ResponseHandler handler)
		{
			OutputStream _out;
			
			// The home handle is read before the reply is created, so an exception from the getter
			// leaves no reply behind.
			J2ee.Javax.Ejb.HomeHandle __result = homeHandle;
			_out = handler.CreateReply();
			J2ee.Javax.Ejb.HomeHandleHelper.Write(_out, __result);
			return _out;
		}
	}
}
