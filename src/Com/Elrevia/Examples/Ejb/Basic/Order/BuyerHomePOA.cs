/*
 * Server-side skeleton for the buyer home object. The ORB hands each incoming request to _Invoke
 * with an operation name, an input stream of marshalled arguments and a response handler. _Invoke
 * picks a private _invoke_ method by name. That method unmarshals any arguments, calls one of the
 * abstract members a subclass supplies, and marshals the result or a declared exception into a
 * reply stream taken from the handler. Apart from those abstract members, the class keeps only the
 * static list of repository IDs it reports.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order
{
	[System.Serializable]
	public abstract class BuyerHomePOA : Org.Omg.PortableServer.Servant, BuyerHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
	{
		public abstract Buyer Create();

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
		/// Returns a typed reference to this servant by narrowing the generic object reference from
		/// the base Servant to BuyerHome; the overload below does the same through the given ORB.
		/// </summary>
		public virtual BuyerHome _This()
		{
			return BuyerHomeHelper.Narrow(_This_Object());
		}

		public virtual BuyerHome _This(Org.Omg.CORBA.ORB orb)
		{
			return BuyerHomeHelper.Narrow(_This_Object(orb));
		}

		/// <summary>
		/// Repository IDs this servant reports, the home interface first and the base EJBHome
		/// interface second; one array is shared by every instance.
		/// </summary>
		private static string[] _ids_list = new string[]{"RMI:com.elrevia.examples.ejb.order.BuyerHome:0000000000000000" , "RMI:javax.ejb.EJBHome:0000000000000000"};

      /// <summary>
      /// Ignores both arguments and returns the same static array for any POA and object id.
      /// </summary>
      public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}

		// Main dispatch routine
      public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			// Names are compared exactly and case-sensitively, so they must match the operation
			// strings the client stub sends; a name matching none of the five checks falls through
			// to BAD_OPERATION.
			if (opName.Equals("create"))
			{
				return _invoke_create(_is,handler);
			}
			if (opName.Equals("remove__java_lang_Object"))
			{
				return _invoke_remove__java_lang_Object(_is,handler);
			}
			if (opName.Equals("_get_EJBMetaData"))
			{
				return _invoke__get_EJBMetaData(_is,handler);
			}
			if (opName.Equals("remove__javax_ejb_Handle"))
			{
				return _invoke_remove__javax_ejb_Handle(_is,handler);
			}
			if (opName.Equals("_get_homeHandle"))
			{
				return _invoke__get_homeHandle(_is,handler);
			}
			throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		}
		private Org.Omg.CORBA.Portable.OutputStream _invoke_create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			try
			{
				// Create runs before CreateReply, so a CreateEx thrown here leaves no normal reply
				// started and the catch builds an exception reply instead; any other exception
				// propagates out of _Invoke. This operation reads nothing from _is.
				Buyer __result = Create();
				_out = handler.CreateReply();
				BuyerHelper.Write(_out,__result);
			}
			catch (J2ee.Javax.Ejb.CreateEx ex)
			{
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.CreateExHelper.Write(_out,ex);
			}
			return _out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _invoke_remove__java_lang_Object(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// The key is read outside the try, so a failure while unmarshalling propagates instead
			// of being reported as a RemoveEx.
			Org.Omg.CORBA.Any primaryKey = J2ee.Java.Lang.ObjectHelper.Read(_is);
			try
			{
				Remove(primaryKey);
				_out = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx ex)
			{
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(_out,ex);
			}
			return _out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _invoke__get_EJBMetaData(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
         // Property getters declare no exceptions, so there is no exception reply path here.
         J2ee.Javax.Ejb.EJBMetaData __result = EJBMetaData;
         _out = handler.CreateReply();
         J2ee.Javax.Ejb.EJBMetaDataHelper.Write(_out, __result);
			return _out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _invoke_remove__javax_ejb_Handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// Same shape as remove by key, but the argument is unmarshalled as a Handle and passed
			// to the other Remove overload.
			J2ee.Javax.Ejb.Handle handle = J2ee.Javax.Ejb.HandleHelper.Read(_is);
			try
			{
				Remove(handle);
				_out = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx ex)
			{
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(_out,ex);
			}
			return _out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _invoke__get_homeHandle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
         J2ee.Javax.Ejb.HomeHandle __result = homeHandle;
         _out = handler.CreateReply();
         J2ee.Javax.Ejb.HomeHandleHelper.Write(_out, __result);
			return _out;
		}
	}
}
