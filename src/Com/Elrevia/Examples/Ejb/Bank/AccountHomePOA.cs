/*
 * Server-side skeleton for AccountHome. A subclass supplies the abstract home operations, and the
 * ORB calls _Invoke with an operation name and a request stream. _Invoke picks a private handler
 * by name. Each handler reads the arguments in the order the client wrote them, calls the abstract
 * member, and writes either a normal reply with the result or, for the declared EJB exception, an
 * exception reply. _All_Interfaces and _This tell the ORB which repository ids this servant
 * answers to.
 */
namespace Com.Elrevia.Examples.Ejb.Bank
{


using Org.Omg.CORBA.Portable;

[System.Serializable]
public abstract class AccountHomePOA : Org.Omg.PortableServer.Servant, AccountHomeOperations, J2ee.Javax.Ejb.EJBHomeOperations, InvokeHandler
{
  public abstract Com.Elrevia.Examples.Ejb.Bank.Account Create(string arg0, float arg1);

  public abstract Com.Elrevia.Examples.Ejb.Bank.Account FindByPrimaryKey(Com.Elrevia.Examples.Ejb.Bank.AccountPK arg0);

  public abstract J2ee.Java.Util.Collection FindAccountsLargerThan(float arg0);

  public abstract void Remove(Org.Omg.CORBA.Any arg0);

  public abstract J2ee.Javax.Ejb.EJBMetaData EJBMetaData { get; }

  public abstract void Remove(J2ee.Javax.Ejb.Handle arg0);

  public abstract J2ee.Javax.Ejb.HomeHandle homeHandle { get; }

  public virtual AccountHome _This() 
  {
    // _This_Object yields the servant's object reference, which is narrowed through
    // AccountHomeHelper to the typed interface.
    return AccountHomeHelper.Narrow(_This_Object());
  }

  public virtual AccountHome _This(Org.Omg.CORBA.ORB orb) 
  {
    return AccountHomeHelper.Narrow(_This_Object(orb));
  }

  /// <summary>
  /// Both the home's own id and the EJBHome id are listed, so the servant reports both interfaces.
  /// </summary>
  private static string[] _ids_list =
  {
    "RMI:com.elrevia.examples.ejb.bank.AccountHome:0000000000000000",
    "RMI:javax.ejb.EJBHome:0000000000000000"
  };

  public override string[] _All_Interfaces (Org.Omg.PortableServer.POA poa, byte[] objectId)
  {
    // The same list is returned whatever POA or object id is passed.
    return _ids_list;
  }

  public OutputStream _Invoke(string opName, InputStream _is, ResponseHandler handler)
  {
	// The names are wire operation names. The two Remove overloads arrive as distinct mangled
	// names, and property reads arrive as _get_ names. Any unlisted name raises BAD_OPERATION
	// carrying that name.
	if(opName.Equals("create"))
		return this._Invoke_Create(_is, handler);
	else if(opName.Equals("findByPrimaryKey"))
		return this._Invoke_FindByPrimaryKey(_is, handler);
	else if(opName.Equals("findAccountsLargerThan"))
		return this._Invoke_FindAccountsLargerThan(_is, handler);
	else if(opName.Equals("remove__java_lang_Object"))
		return this._Invoke_Remove__Java_Lang_Object(_is, handler);
	else if(opName.Equals("_get_EJBMetaData"))
		return this._Invoke__Get_EJBMetaData(_is, handler);
	else if(opName.Equals("remove__javax_ejb_Handle"))
		return this._Invoke_Remove__Javax_Ejb_Handle(_is, handler);
	else if(opName.Equals("_get_homeHandle"))
		return this._Invoke__Get_HomeHandle(_is, handler);
	else
		throw new Org.Omg.CORBA.BAD_OPERATION(opName);
  }

	private OutputStream _Invoke_Create(InputStream _is, ResponseHandler handler) {
		OutputStream _out;
		// The string comes first and the float second; this order must match the order in which
		// the caller marshalled them.
		string arg0 = Org.Omg.CORBA.WStringValueHelper.Read( _is );
		float arg1 = _is.Read_Float();
		try{
			Com.Elrevia.Examples.Ejb.Bank.Account __result = Create( arg0,arg1 );
			// The normal reply is started only after Create returns, so a CreateEx still gets a
			// clean exception reply. Other exceptions are not caught here and leave _Invoke.
			_out = handler.CreateReply();
			Com.Elrevia.Examples.Ejb.Bank.AccountHelper.Write( _out,__result );
		}
		catch(J2ee.Javax.Ejb.CreateEx _exd){
			_out = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.CreateExHelper.Write( _out,_exd );
		}
		return _out;
	}

	private OutputStream _Invoke_FindByPrimaryKey(InputStream _is, ResponseHandler handler) {
		OutputStream _out;
		// The primary key is read as a value type through AccountPKHelper, using its repository
		// id.
		Com.Elrevia.Examples.Ejb.Bank.AccountPK arg0 = Com.Elrevia.Examples.Ejb.Bank.AccountPKHelper.Read( _is );
		try{
			Com.Elrevia.Examples.Ejb.Bank.Account __result = FindByPrimaryKey( arg0 );
			_out = handler.CreateReply();
			Com.Elrevia.Examples.Ejb.Bank.AccountHelper.Write( _out,__result );
		}
		catch(J2ee.Javax.Ejb.FinderEx _exd){
			_out = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.FinderExHelper.Write( _out,_exd );
		}
		return _out;
	}

	private OutputStream _Invoke_FindAccountsLargerThan(InputStream _is, ResponseHandler handler) {
		OutputStream _out;
		float arg0 = _is.Read_Float();
		try{
			J2ee.Java.Util.Collection __result = FindAccountsLargerThan( arg0 );
			_out = handler.CreateReply();
			// The found accounts are marshalled as one Collection value; a FinderEx becomes an
			// exception reply.
			J2ee.Java.Util.CollectionHelper.Write( _out,__result );
		}
		catch(J2ee.Javax.Ejb.FinderEx _exd){
			_out = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.FinderExHelper.Write( _out,_exd );
		}
		return _out;
	}

	private OutputStream _Invoke_Remove__Java_Lang_Object(InputStream _is, ResponseHandler handler) {
		OutputStream _out;
		// The Object overload takes its argument as an Any, and its reply carries no body on
		// success.
		Org.Omg.CORBA.Any arg0 = J2ee.Java.Lang.ObjectHelper.Read( _is );
		try{
			Remove( arg0 );
			_out = handler.CreateReply();
		}
		catch(J2ee.Javax.Ejb.RemoveEx _exd){
			_out = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.RemoveExHelper.Write( _out,_exd );
		}
		return _out;
	}

	private OutputStream _Invoke__Get_EJBMetaData(InputStream _is, ResponseHandler handler) {
		OutputStream _out;
		// Attribute reads take no arguments from the stream; the value is written straight into a
		// normal reply.
		J2ee.Javax.Ejb.EJBMetaData __result = EJBMetaData;
		_out = handler.CreateReply();
		J2ee.Javax.Ejb.EJBMetaDataHelper.Write( _out,__result );
		return _out;
	}

	private OutputStream _Invoke_Remove__Javax_Ejb_Handle(InputStream _is, ResponseHandler handler) {
		OutputStream _out;
		// This is the Handle overload of Remove, kept apart from the Any overload by its operation
		// name.
		J2ee.Javax.Ejb.Handle arg0 = J2ee.Javax.Ejb.HandleHelper.Read( _is );
		try{
			Remove( arg0 );
			_out = handler.CreateReply();
		}
		catch(J2ee.Javax.Ejb.RemoveEx _exd){
			_out = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.RemoveExHelper.Write( _out,_exd );
		}
		return _out;
	}


	private OutputStream _Invoke__Get_HomeHandle(InputStream _is, ResponseHandler handler) {
		OutputStream _out;
		J2ee.Javax.Ejb.HomeHandle __result = homeHandle;
		_out = handler.CreateReply();
		J2ee.Javax.Ejb.HomeHandleHelper.Write( _out,__result );
		return _out;
	}

}
}
