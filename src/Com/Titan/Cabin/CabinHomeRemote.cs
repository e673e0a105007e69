/*
 * Lets CORBA code pass Cabin home and Cabin bean references through Any values and streams, and
 * lets a server receive calls made on a Cabin home. The two helper classes convert between generic
 * object references and the typed interfaces. When a remote reference has to be typed, they wrap
 * it in a new stub that shares the reference's delegate. On the server side the ORB calls _Invoke
 * on a CabinHomeRemotePOA, which picks a handler by operation name; each handler unmarshals the
 * arguments, calls the abstract member, and marshals either the result or a declared exception.
 * CabinHomeRemotePOATie supplies those abstract members by forwarding them to a separate
 * CabinHomeRemoteOperations object.
 */
namespace Com.Titan.Cabin
{
	#region Helper
	/// <summary>
	/// Static conversions for CabinHomeRemote references; the POA classes below also use its Narrow
	/// to type their own references.
	/// </summary>
	public class CabinHomeRemoteHelper
	{
		/// <summary>
		/// Stores the reference in the Any under this interface's type code, which is the code
		/// Extract later compares against.
		/// </summary>
		public static void Insert(Org.Omg.CORBA.Any a, CabinHomeRemote t) { a.Insert_Object((Org.Omg.CORBA.Object) t , Type()); }

		public static CabinHomeRemote Extract(Org.Omg.CORBA.Any a)
		{
			// An Any holding any other type code is rejected with MARSHAL before its contents are
			// read.
			if (!a.Type().Equal(Type ()))
				throw new Org.Omg.CORBA.MARSHAL ();
			// Narrow reports a reference of the wrong interface with BAD_PARAM; that is rethrown
			// as MARSHAL with the same message, so callers of Extract see one exception type for
			// bad content.
			try {
				return Narrow(a.Extract_Object());
			}
			catch (Org.Omg.CORBA.BAD_PARAM ex) {
				throw new Org.Omg.CORBA.MARSHAL (ex.Message);
			}
		}

		/// <summary>
		/// Interface type code built on the first call to Type and reused after that.
		/// </summary>
		private static Org.Omg.CORBA.TypeCode _tc = null;
		public static Org.Omg.CORBA.TypeCode Type()
		{
			// The ORB is initialised only on the first call; later calls return the cached code
			// without touching the ORB.
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "CabinHomeRemote");
			}
			return _tc;
		}

		public static System.String Id() { return _id; }

		/// <summary>
		/// Repository id that names this interface in the type code and in the _Is_A query made by
		/// Narrow.
		/// </summary>
		private static string _id = "RMI:com.titan.cabin.CabinHomeRemote:0000000000000000";

		/// <summary>
		/// The stub type tells the input stream which class to create for the incoming reference
		/// before it is cast to the interface.
		/// </summary>
		public static CabinHomeRemote Read(Org.Omg.CORBA.Portable.InputStream istream) { return (CabinHomeRemote) istream.Read_Object(typeof(_CabinHomeRemoteStub)); }
		/// <summary>
		/// The cast requires value to be an ObjectImpl such as a stub; any other implementation
		/// throws InvalidCastException here.
		/// </summary>
		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, CabinHomeRemote value) {ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl) value);}
		/// <summary>
		/// Returns null for null and the same object when it already implements the interface.
		/// Otherwise it asks the object whether it supports Id(); if it does, a new stub reusing
		/// the original delegate is returned, so both references reach the same target. Any other
		/// object raises BAD_PARAM.
		/// </summary>
		public static CabinHomeRemote Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			else if (obj is CabinHomeRemote)
				return (CabinHomeRemote) obj;
			else if (obj._Is_A(Id()))
			{
				_CabinHomeRemoteStub stub = new _CabinHomeRemoteStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
			else
				throw new Org.Omg.CORBA.BAD_PARAM();
		}

		/// <summary>
		/// Like Narrow but without the _Is_A query, so any reference not already of the interface
		/// is wrapped in a stub without checking what it refers to.
		/// </summary>
		public static CabinHomeRemote Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			else if (obj is CabinHomeRemote)
				return (CabinHomeRemote) obj;
			else
			{
				_CabinHomeRemoteStub stub = new _CabinHomeRemoteStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
		}

	}
	#endregion
	#region CabinHomeRemote
	/// <summary>
	/// Server-side base class: the ORB hands incoming requests to _Invoke, and a subclass provides
	/// the six abstract members it dispatches to.
	/// </summary>
	[System.Serializable]
	public abstract class CabinHomeRemotePOA : Org.Omg.PortableServer.Servant, CabinHomeRemoteOperations, Org.Omg.CORBA.Portable.InvokeHandler
	{
		/// <summary>
		/// Both overloads take the reference for this servant and type it through the helper's
		/// Narrow, which may throw BAD_PARAM.
		/// </summary>
		public virtual CabinHomeRemote _This() { return CabinHomeRemoteHelper.Narrow(_This_Object()); }
		public virtual CabinHomeRemote _This(Org.Omg.CORBA.ORB orb) { return CabinHomeRemoteHelper.Narrow(_This_Object(orb)); }
		#region _ids_list
		/// <summary>
		/// Most-derived id first, then the EJB home id; _All_Interfaces returns this same array
		/// whatever POA or object id it is given.
		/// </summary>
		private static string[] _ids_list = new string[]
		{ 
			"RMI:com.titan.cabin.CabinHomeRemote:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"
		}; 
		#endregion
		public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId) { return _ids_list; }

		#region CabinHomeRemote Members

		public abstract CabinRemote Create(J2ee.Java.Lang.Integer arg0);

		public abstract CabinRemote FindByPrimaryKey(J2ee.Java.Lang.Integer arg0);

		/// <summary>
		/// The two Remove overloads are told apart by _Invoke through the operation names
		/// remove__java_lang_Object and remove__javax_ejb_Handle.
		/// </summary>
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
		#endregion

		protected CabinHomeRemotePOA()
		{
		}

		#region _invoke
		/// <summary>
		/// Compares opName with each known name in turn, and attribute reads arrive as _get_ names.
		/// An unmatched name throws BAD_OPERATION carrying that name instead of producing a reply.
		/// </summary>
		public Org.Omg.CORBA.Portable.OutputStream _Invoke(System.String opName,
		Org.Omg.CORBA.Portable.InputStream _is,
		Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			if (opName.Equals("create"))

				return _Invoke_Create(_is,handler);
			else if (opName.Equals("findByPrimaryKey"))

				return _Invoke_FindByPrimaryKey(_is,handler);
			else if (opName.Equals("remove__java_lang_Object"))

				return _Invoke_Remove__Java_Lang_Object(_is,handler);
			else if (opName.Equals("_get_EJBMetaData"))

				return _Invoke__Get_EJBMetaData(_is,handler);
			else if (opName.Equals("remove__javax_ejb_Handle"))

				return _Invoke_Remove__Javax_Ejb_Handle(_is,handler);
			else if (opName.Equals("_get_homeHandle"))

				return _Invoke__Get_HomeHandle(_is,handler);
			else

				throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		}

		/// <summary>
		/// The argument is read before the try, so a failure while unmarshalling is not turned into
		/// an exception reply. Only CreateEx becomes an exception reply; any other exception from
		/// Create leaves this method.
		/// </summary>
		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create
		(Org.Omg.CORBA.Portable.InputStream _is,
		Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _out;
			// read in the parameters

			J2ee.Java.Lang.Integer arg0 = J2ee.Java.Lang.IntegerHelper.Read(_is);

			try {
				// perform the Create operation
				CabinRemote _result = Create(arg0);

				// create and initialize the reply
				_out = handler.CreateReply();

				// write the returning value to the reply
				CabinRemoteHelper.Write(_out,_result);
			}
			catch (J2ee.Javax.Ejb.CreateEx ex) {
				// introduce the reply message
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.CreateExHelper.Write(_out,ex);
			}
			return _out;
		}

		/// <summary>
		/// Same flow as _Invoke_Create, with FinderEx as the only exception sent back to the
		/// caller.
		/// </summary>
		private Org.Omg.CORBA.Portable.OutputStream _Invoke_FindByPrimaryKey
		(Org.Omg.CORBA.Portable.InputStream _is,
		Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _out;
			// read in the parameters

			J2ee.Java.Lang.Integer arg0 = J2ee.Java.Lang.IntegerHelper.Read(_is);

			try {
				// perform the FindByPrimaryKey operation
				CabinRemote _result = FindByPrimaryKey(arg0);

				// create and initialize the reply
				_out = handler.CreateReply();

				// write the returning value to the reply
				CabinRemoteHelper.Write(_out,_result);
			}
			catch (J2ee.Javax.Ejb.FinderEx ex) {
				// introduce the reply message
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.FinderExHelper.Write(_out,ex);
			}
			return _out;
		}

		/// <summary>
		/// The key arrives as an Any. A successful remove sends a reply with no body, and RemoveEx
		/// is written as an exception reply.
		/// </summary>
		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Java_Lang_Object
		(Org.Omg.CORBA.Portable.InputStream _is,
		Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _out;
			// read in the parameters

			Org.Omg.CORBA.Any arg0 = J2ee.Java.Lang.ObjectHelper.Read(_is);

			try {
				// perform the Remove operation
				Remove(arg0);

				// create and initialize the reply
				_out = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx ex) {
				// introduce the reply message
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(_out,ex);
			}
			return _out;
		}


		/// <summary>
		/// Attribute reads take no arguments and catch nothing, so any exception from the getter
		/// propagates out of _Invoke.
		/// </summary>
		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBMetaData
		(Org.Omg.CORBA.Portable.InputStream _is,
		Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _out;

			// perform the _get_EJBMetaData operation
			J2ee.Javax.Ejb.EJBMetaData _result = EJBMetaData;

			// create and initialize the reply
			_out = handler.CreateReply();

			// write the returning value to the reply
			J2ee.Javax.Ejb.EJBMetaDataHelper.Write(_out,_result);

			return _out;
		}

		/// <summary>
		/// Handle-based removal follows the same reply rules as the Any overload.
		/// </summary>
		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove__Javax_Ejb_Handle
		(Org.Omg.CORBA.Portable.InputStream _is,
		Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _out;
			// read in the parameters

			J2ee.Javax.Ejb.Handle arg0 = J2ee.Javax.Ejb.HandleHelper.Read(_is);

			try {
				// perform the Remove operation
				Remove(arg0);

				// create and initialize the reply
				_out = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx ex) {
				// introduce the reply message
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(_out,ex);
			}
			return _out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_HomeHandle
		(Org.Omg.CORBA.Portable.InputStream _is,
		Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _out;

			// perform the _get_homeHandle operation
			J2ee.Javax.Ejb.HomeHandle _result = homeHandle;

			// create and initialize the reply
			_out = handler.CreateReply();

			// write the returning value to the reply
			J2ee.Javax.Ejb.HomeHandleHelper.Write(_out,_result);

			return _out;
		}

		#endregion
	}
	#endregion
	#region CabinHomeRemotePOATie
	/// <summary>
	/// Servant that forwards every operation to a CabinHomeRemoteOperations object, so an
	/// implementation can be served without deriving from the POA class.
	/// </summary>
	[System.Serializable]
	public class CabinHomeRemotePOATie : CabinHomeRemotePOA
	{
		private CabinHomeRemoteOperations _tie;
		/// <summary>
		/// Stays null when the one-argument constructor is used; _Default_POA then falls back to
		/// the base behaviour.
		/// </summary>
		private Org.Omg.PortableServer.POA _poa;

		public CabinHomeRemotePOATie(CabinHomeRemoteOperations tieObject)
		{
			_tie = tieObject;
		}

		public CabinHomeRemotePOATie(CabinHomeRemoteOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			_tie = tieObject;
			_poa = poa;
		}

		public override CabinHomeRemote _This() { return CabinHomeRemoteHelper.Narrow(_This_Object()); }
		public override CabinHomeRemote _This(Org.Omg.CORBA.ORB orb) { return CabinHomeRemoteHelper.Narrow(_This_Object(orb)); }

		/// <summary>
		/// Reassigning this changes which object receives every later forwarded call.
		/// </summary>
		public CabinHomeRemoteOperations _delegate
		{
			get
			{
				return _tie;
			}
			set
			{
				_tie = value;
			}
		}

		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			if (_poa != null)
				return _poa;
			else
				return base._Default_POA();
		}

		#region CabinHomeRemote Members

		/// <summary>
		/// Each member below only forwards to _tie, so exceptions thrown there reach the dispatch
		/// handlers as they are.
		/// </summary>
		public override CabinRemote Create(J2ee.Java.Lang.Integer arg0)
		{
			return _tie.Create(arg0);
		}

		public override CabinRemote FindByPrimaryKey(J2ee.Java.Lang.Integer arg0)
		{
			return _tie.FindByPrimaryKey(arg0);
		}

		public override void Remove(Org.Omg.CORBA.Any arg0)
		{
			_tie.Remove(arg0);
		}

		public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
		{
			get
			{
				return _tie.EJBMetaData;
			}
		}

		public override void Remove(J2ee.Javax.Ejb.Handle arg0)
		{
			_tie.Remove(arg0);
		}

		public override J2ee.Javax.Ejb.HomeHandle homeHandle
		{
			get
			{
				return _tie.homeHandle;
			}
		}
		#endregion
	}
	#endregion
	#region CabinRemote
	#region Helper
	/// <summary>
	/// Same conversions as CabinHomeRemoteHelper, applied to Cabin bean references, with
	/// _CabinRemoteStub as the stub type.
	/// </summary>
	public class CabinRemoteHelper
	{
		public static void Insert(Org.Omg.CORBA.Any a, CabinRemote t) { a.Insert_Object((Org.Omg.CORBA.Object) t , Type()); }

		public static CabinRemote Extract(Org.Omg.CORBA.Any a)
		{
			if (!a.Type().Equal(Type ()))
				throw new Org.Omg.CORBA.MARSHAL ();
			try {
				return Narrow(a.Extract_Object());
			}
			catch (Org.Omg.CORBA.BAD_PARAM ex) {
				throw new Org.Omg.CORBA.MARSHAL (ex.Message);
			}
		}

		private static Org.Omg.CORBA.TypeCode _tc = null;
		public static Org.Omg.CORBA.TypeCode Type()
		{
			if (_tc == null)
			{
				Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "CabinRemote");
			}
			return _tc;
		}

		public static System.String Id() { return _id; }

		/// <summary>
		/// Repository id matched by Narrow; it is also the first entry in the stub's _ids_list.
		/// </summary>
		private static string _id = "RMI:com.titan.cabin.CabinRemote:0000000000000000";

		public static CabinRemote Read(Org.Omg.CORBA.Portable.InputStream istream) { return (CabinRemote) istream.Read_Object(typeof(_CabinRemoteStub)); }
		public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream, CabinRemote value) {ostream.Write_Object((Org.Omg.CORBA.Portable.ObjectImpl) value);}
		public static CabinRemote Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			else if (obj is CabinRemote)
				return (CabinRemote) obj;
			else if (obj._Is_A(Id()))
			{
				_CabinRemoteStub stub = new _CabinRemoteStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
			else
				throw new Org.Omg.CORBA.BAD_PARAM();
		}

		public static CabinRemote Unchecked_Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null)
				return null;
			else if (obj is CabinRemote)
				return (CabinRemote) obj;
			else
			{
				_CabinRemoteStub stub = new _CabinRemoteStub();
				stub._Set_Delegate(((Org.Omg.CORBA.Portable.ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
		}

	}
	#endregion
	#endregion
}
