/*
 * Server-side skeleton for Teller objects. _Invoke maps an operation name to a private handler,
 * which reads the arguments from the request stream, calls the abstract member a subclass
 * implements, and writes the result or a declared exception into the reply. _All_Interfaces lists
 * the Teller and EJBObject repository ids, and _This narrows this servant's reference through
 * TellerHelper.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{
	using System;

	[Serializable()]public abstract class TellerPOA
		: Org.Omg.PortableServer.Servant,TellerOperations,J2ee.Javax.Ejb.EJBObjectOperations,Org.Omg.CORBA.Portable.InvokeHandler
	{
		public virtual Teller _This()
		{
			return TellerHelper.Narrow(_This_Object());
		}

		public virtual Teller _This(Org.Omg.CORBA.ORB orb)
		{
			return TellerHelper.Narrow(_This_Object(orb));
		}

		/// <summary>
		/// Teller id first, then the EJBObject base id; the same array serves every object id.
		/// </summary>
		private static String[] _ids_list =
		{
			"RMI:com.elrevia.examples.ejb.bank.Teller:0000000000000000",
			"RMI:javax.ejb.EJBObject:0000000000000000"
		};

		public override String[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}

		/// <summary>
		/// Exact string matching. Attribute getters arrive as "_get_" names, and an unknown
		/// operation raises BAD_OPERATION with its name.
		/// </summary>
		public Org.Omg.CORBA.Portable.OutputStream _Invoke(String opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			if (opName.Equals("transfer"))
				return _Invoke_Transfer(_is, handler);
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

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Transfer(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			// Arguments are read in the order the client wrote them: two Account references, then
			// the amount. A call transfer(a, b, 100f) arrives as arg0 = a, arg1 = b, arg2 = 100.
			// The Account references come back as stubs from AccountHelper.Read, so Transfer acts
			// on them remotely.
			Account arg0__in__ = AccountHelper.Read(_is);
			Account arg1__in__ = AccountHelper.Read(_is);
			float arg2__in__ = _is.Read_Float();
			Transfer(arg0__in__, arg1__in__, arg2__in__);
			outp = handler.CreateReply();
			return outp;
		}

		/// <summary>
		/// A RemoveEx from Remove becomes an exception reply written by RemoveExHelper; otherwise
		/// an empty normal reply is sent.
		/// </summary>
		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			try
			{
				Remove();
				outp = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx exc)
			{
				outp = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(outp, exc);
			}
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_PrimaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			// The Any primary key is marshalled as a Java object through ObjectHelper.
			Org.Omg.CORBA.Any arg0__out__ = primaryKey;
			outp = handler.CreateReply();
			J2ee.Java.Lang.ObjectHelper.Write(outp, arg0__out__);
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			J2ee.Javax.Ejb.EJBHome arg0__out__ = EJBHome;
			outp = handler.CreateReply();
			J2ee.Javax.Ejb.EJBHomeHelper.Write(outp, arg0__out__);
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_IsIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			// The other EJBObject is unmarshalled before the call, and the boolean answer is the
			// only reply content.
			J2ee.Javax.Ejb.EJBObject arg0__in__ = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
			bool arg0__out__ = IsIdentical(arg0__in__);
			outp = handler.CreateReply();
			outp.Write_Boolean(arg0__out__);
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			// The handle comes from the abstract getter and is written with HandleHelper.
			J2ee.Javax.Ejb.Handle arg0__out__ = handle;
			outp = handler.CreateReply();
			J2ee.Javax.Ejb.HandleHelper.Write(outp, arg0__out__);
			return outp;
		}

		/// <summary>
		/// Members that TellerPOATie supplies by forwarding, and that the handlers above call.
		/// </summary>
		public abstract void Transfer(Account arg0, Account arg1, float arg2);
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
	}
}
