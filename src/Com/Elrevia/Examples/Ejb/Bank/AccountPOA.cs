/*
 * Server-side skeleton for Account objects. The ORB passes each incoming request to _Invoke, which
 * picks a private handler by operation name. Each handler reads its arguments from the input
 * stream in declaration order, calls the matching abstract member a subclass supplies, and writes
 * any result into a reply stream obtained from the response handler. _All_Interfaces reports the
 * repository ids this servant answers to, and _This narrows the servant's own reference back to
 * Account through AccountHelper. Only RemoveEx is turned into an exception reply; any other
 * exception from a handler leaves _Invoke uncaught.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{
	using System;

	[Serializable()]public abstract class AccountPOA
		: Org.Omg.PortableServer.Servant,AccountOperations,J2ee.Javax.Ejb.EJBObjectOperations,Org.Omg.CORBA.Portable.InvokeHandler
	{
		public virtual Account _This()
		{
			return AccountHelper.Narrow(_This_Object());
		}

		public virtual Account _This(Org.Omg.CORBA.ORB orb)
		{
			return AccountHelper.Narrow(_This_Object(orb));
		}

		/// <summary>
		/// Repository ids, the Account interface first and then the EJBObject base it extends; the
		/// same array instance is returned whatever POA or object id is passed in.
		/// </summary>
		private static String[] _ids_list =
		{
			"RMI:com.elrevia.examples.ejb.bank.Account:0000000000000000",
			"RMI:javax.ejb.EJBObject:0000000000000000"
		};

		public override String[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}

		/// <summary>
		/// Matching is by exact, case-sensitive string. Attribute reads arrive as "_get_" plus the
		/// attribute name, so "_get_balance" reaches the balance getter. A name not listed raises
		/// BAD_OPERATION carrying that name.
		/// </summary>
		public Org.Omg.CORBA.Portable.OutputStream _Invoke(String opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			if (opName.Equals("_get_balance"))
				return _Invoke__Get_Balance(_is, handler);
			else if (opName.Equals("credit"))
				return _Invoke_Credit(_is, handler);
			else if (opName.Equals("debit"))
				return _Invoke_Debit(_is, handler);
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

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Balance(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			// The getter runs before CreateReply, so if it throws, no reply stream has been
			// started.
			float arg0__out__ = balance;
			outp = handler.CreateReply();
			outp.Write_Float(arg0__out__);
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Credit(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			// Credit takes one float, read from the stream before the call. Since Credit returns
			// void, the reply is created empty.
			float arg0__in__ = _is.Read_Float();
			Credit(arg0__in__);
			outp = handler.CreateReply();
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Debit(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			float arg0__in__ = _is.Read_Float();
			Debit(arg0__in__);
			outp = handler.CreateReply();
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			// Remove is wrapped so that a RemoveEx becomes an exception reply marshalled by
			// RemoveExHelper. The normal reply is created only after Remove returns.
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
			// The primary key is an Any and is marshalled as a Java object through ObjectHelper.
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
			// The other EJBObject is unmarshalled before the comparison, and the boolean result is
			// the whole reply body.
			J2ee.Javax.Ejb.EJBObject arg0__in__ = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
			bool arg0__out__ = IsIdentical(arg0__in__);
			outp = handler.CreateReply();
			outp.Write_Boolean(arg0__out__);
			return outp;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream outp;
			J2ee.Javax.Ejb.Handle arg0__out__ = handle;
			outp = handler.CreateReply();
			J2ee.Javax.Ejb.HandleHelper.Write(outp, arg0__out__);
			return outp;
		}

		/// <summary>
		/// These abstract members are what the _Invoke handlers call; AccountPOATie implements them
		/// by forwarding.
		/// </summary>
		public abstract float balance
		{
			get;
		}
		public abstract void Credit(float arg0);
		public abstract void Debit(float arg0);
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
