/*
 * Server-side skeleton for TellerHome objects. _Invoke routes each request by operation name to a
 * private handler, which unmarshals arguments, calls the abstract member a subclass provides, and
 * writes the result or a declared EJB exception into the reply. _All_Interfaces reports the
 * TellerHome and EJBHome repository ids, and _This narrows the servant's reference through
 * TellerHomeHelper.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{
	using System;

	[Serializable()]public abstract class TellerHomePOA
		: Org.Omg.PortableServer.Servant,TellerHomeOperations,J2ee.Javax.Ejb.EJBHomeOperations,Org.Omg.CORBA.Portable.InvokeHandler
	{
		public virtual TellerHome _This()
		{
			return TellerHomeHelper.Narrow(_This_Object());
		}

		public virtual TellerHome _This(Org.Omg.CORBA.ORB orb)
		{
			return TellerHomeHelper.Narrow(_This_Object(orb));
		}

		/// <summary>
		/// TellerHome id first, then the EJBHome base id.
		/// </summary>
		private static String[] _ids_list =
		{
			"RMI:com.elrevia.examples.ejb.bank.TellerHome:0000000000000000",
			"RMI:javax.ejb.EJBHome:0000000000000000"
		};

		public override String[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}

		/// <summary>
		/// The two Remove overloads are told apart only by operation names that carry their
		/// parameter type, such as "remove__javax_ejb_Handle". Any name not listed raises
		/// BAD_OPERATION.
		/// </summary>
		public Org.Omg.CORBA.Portable.OutputStream _Invoke(String opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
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

		/// <summary>
		/// The new Teller is written with TellerHelper after the normal reply is created. A
		/// CreateEx from Create instead produces an exception reply.
		/// </summary>
		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			try
			{
				Teller result = Create();
				outp = handler.CreateReply();
				TellerHelper.Write(outp, result);
			}
			catch (J2ee.Javax.Ejb.CreateEx exc)
			{
				outp = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.CreateExHelper.Write(outp, exc);
			}
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Java_Lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			// The argument is read before the try, so an unmarshalling failure here is not turned
			// into a RemoveEx reply.
			Org.Omg.CORBA.Any arg0__in__ = J2ee.Java.Lang.ObjectHelper.Read(_is);
			try
			{
				Remove(arg0__in__);
				outp = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx exc)
			{
				outp = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(outp, exc);
			}
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			// The metadata is fetched before the reply is created, then marshalled through
			// EJBMetaDataHelper.
			J2ee.Javax.Ejb.EJBMetaData arg0__out__ = EJBMetaData;
			outp = handler.CreateReply();
			J2ee.Javax.Ejb.EJBMetaDataHelper.Write(outp, arg0__out__);
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Javax_Ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			// The handle is read outside the try, as in the Any overload. Only RemoveEx raised by
			// Remove itself is answered with an exception reply.
			J2ee.Javax.Ejb.Handle arg0__in__ = J2ee.Javax.Ejb.HandleHelper.Read(_is);
			try
			{
				Remove(arg0__in__);
				outp = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx exc)
			{
				outp = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(outp, exc);
			}
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_HomeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			// The home handle is read from the abstract getter and written with HomeHandleHelper.
			J2ee.Javax.Ejb.HomeHandle arg0__out__ = homeHandle;
			outp = handler.CreateReply();
			J2ee.Javax.Ejb.HomeHandleHelper.Write(outp, arg0__out__);
			return outp;
		}

		/// <summary>
		/// Members that TellerHomePOATie implements by forwarding, and that the handlers above
		/// call.
		/// </summary>
		public abstract Teller Create();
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
	}
}
