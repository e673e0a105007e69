/*
 * Dispatches remote requests on a CORBA servant that exposes fifteen read-write attributes of
 * assorted types, plus the EJB object operations remove, primaryKey, EJBHome, isIdentical and
 * handle. A static table, built once, maps each operation name to a small stateless handler
 * object. _Invoke looks the name up, and that handler calls the matching private marshalling
 * method on the servant passed to it. Each marshalling method reads any arguments from the request
 * stream, calls an abstract property or method that a concrete subclass implements, and writes the
 * result into a reply obtained from the response handler. The class keeps no instance state of its
 * own, so all attribute storage and EJB behavior live in the subclass.
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata {





/// <summary>
///	Generated from IDL interface "Data"
///	</summary>

[System.Serializable] public abstract class DataPOA : Org.Omg.PortableServer.Servant
	, DataOperations
	, J2ee.Javax.Ejb.EJBObjectOperations
	, Org.Omg.CORBA.Portable.InvokeHandler
{

	/// <summary>
	/// Repository IDs reported for every servant of this class, with the most-derived interface
	/// first and the EJB object interface second. _All_Interfaces returns this same array whatever
	/// POA or object id it is asked about.
	/// </summary>
	private static string[] _ids_list =
	{
		"RMI:com.elrevia.examples.ejb.cmpdata.Data:0000000000000000",
		"RMI:javax.ejb.EJBObject:0000000000000000"
	} ;
	#region InvokeHandler Members
	/// <summary>
	/// Maps each operation name to its handler. It is shared by all instances and filled only in
	/// the static constructor, so later dispatches only read it. Keys are the exact, case-sensitive
	/// names sent in requests, and attributes use the _get_ and _set_ prefix forms.
	/// </summary>
	private static System.Collections.Hashtable operationMap = null;
	/// <summary>
	/// Runs once before the type is first used, so the table is complete before any request can
	/// reach _Invoke. Adding an operation takes three matching pieces: a private _Invoke method, a
	/// nested handler class that forwards to it, and an entry here whose key equals the request
	/// name. Hashtable.Add throws on a duplicate key, which would make the type fail to initialize.
	/// </summary>
	static DataPOA()
	{
		operationMap = new System.Collections.Hashtable();
		operationMap.Add( "_get_boolean", new Operation__Get_Boolean()) ;
		operationMap.Add( "_set_boolean", new Operation__Set_Boolean()) ;
		operationMap.Add( "_get_byte", new Operation__Get_Byte()) ;
		operationMap.Add( "_set_byte", new Operation__Set_Byte()) ;
		operationMap.Add( "_get_char", new Operation__Get_Char()) ;
		operationMap.Add( "_set_char", new Operation__Set_Char()) ;
		operationMap.Add( "_get_double", new Operation__Get_Double()) ;
		operationMap.Add( "_set_double", new Operation__Set_Double()) ;
		operationMap.Add( "_get_float", new Operation__Get_Float()) ;
		operationMap.Add( "_set_float", new Operation__Set_Float()) ;
		operationMap.Add( "_get_int", new Operation__Get_Int()) ;
		operationMap.Add( "_set_int", new Operation__Set_Int()) ;
		operationMap.Add( "_get_long", new Operation__Get_Long()) ;
		operationMap.Add( "_set_long", new Operation__Set_Long()) ;
		operationMap.Add( "_get_short", new Operation__Get_Short()) ;
		operationMap.Add( "_set_short", new Operation__Set_Short()) ;
		operationMap.Add( "_get_string", new Operation__Get_String()) ;
		operationMap.Add( "_set_string", new Operation__Set_String()) ;
		operationMap.Add( "_get_bigDecimal", new Operation__Get_BigDecimal()) ;
		operationMap.Add( "_set_bigDecimal", new Operation__Set_BigDecimal()) ;
		operationMap.Add( "_get_bytes", new Operation__Get_Bytes()) ;
		operationMap.Add( "_set_bytes", new Operation__Set_Bytes()) ;
		operationMap.Add( "_get_date", new Operation__Get_Date()) ;
		operationMap.Add( "_set_date", new Operation__Set_Date()) ;
		operationMap.Add( "_get_vector", new Operation__Get_Vector()) ;
		operationMap.Add( "_set_vector", new Operation__Set_Vector()) ;
		operationMap.Add( "_get_hashtable", new Operation__Get_Hashtable()) ;
		operationMap.Add( "_set_hashtable", new Operation__Set_Hashtable()) ;
		operationMap.Add( "_get_data", new Operation__Get_Data()) ;
		operationMap.Add( "_set_data", new Operation__Set_Data()) ;
		// Operations that are methods rather than attributes, remove and isIdentical, are keyed by
		// their plain names without a prefix.
		operationMap.Add( "remove", new Operation_Remove()) ;
		// primaryKey, EJBHome and handle get only a _get_ entry, so _Invoke rejects a _set_
		// request for any of them with BAD_OPERATION.
		operationMap.Add( "_get_primaryKey", new Operation__Get_PrimaryKey()) ;
		operationMap.Add( "_get_EJBHome", new Operation__Get_EJBHome()) ;
		operationMap.Add( "isIdentical", new Operation_IsIdentical()) ;
		operationMap.Add( "_get_handle", new Operation__Get_Handle()) ;
	}

	/// <summary>
	/// Entry point for every request on this servant. The Hashtable indexer yields null for an
	/// unknown name instead of throwing, and casting null to AbstractOperation is allowed, so the
	/// null check is what turns an unknown name into BAD_OPERATION carrying that name. For example,
	/// "_get_Boolean" with a capital B misses the "_get_boolean" key and is rejected. A known name
	/// returns whatever output stream its handler built.
	/// </summary>
	public Org.Omg.CORBA.Portable.OutputStream _Invoke( string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		AbstractOperation _opHandler = (AbstractOperation) operationMap[opName];
		if( _opHandler == null)
			throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		// Passes this servant as the target, because the handler objects in the map are shared and
		// hold no reference to any instance.
		return _opHandler.Invoke( this, _is, handler);
	}

	/// <summary>
	/// Attribute reads all take this shape: fetch the value from the abstract property first, then
	/// create the normal reply and write the value into it. Because the property is read before
	/// CreateReply, an exception from the subclass getter leaves the method before any reply stream
	/// exists and propagates out of _Invoke.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Boolean( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		bool _boolean = this.boolean;
		_output = handler.CreateReply();
		_output.Write_Boolean( _boolean);
		return _output;
	}
	/// <summary>
	/// Attribute writes take this shape: decode the new value from the request, assign it through
	/// the abstract setter, then return an empty normal reply. The reply is created only after the
	/// assignment returns, so a setter that throws produces no reply here. A request body that
	/// cannot be read fails inside the read call, before the property is touched.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Boolean( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		bool _boolean = _is.Read_Boolean();
		this.boolean = _boolean;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Byte( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		byte __byte = this._byte;
		_output = handler.CreateReply();
		// The byte goes out as an IDL octet, an unsigned 8-bit value matching the unsigned C#
		// byte, so 200 stays 200 on the wire.
		_output.Write_Octet( __byte);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Byte( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		byte __byte = _is.Read_Octet();
		this._byte = __byte;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Char( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		char __char = this._char;
		_output = handler.CreateReply();
		// A C# char is a 16-bit UTF-16 unit, so it travels as a wide char. The setter reads it
		// back with Read_WChar, and both directions must use the wide form.
		_output.Write_WChar( __char);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Char( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		char __char = _is.Read_WChar();
		this._char = __char;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Double( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		double _double = this._double;
		_output = handler.CreateReply();
		// The 64-bit double is written with Write_Double and the 32-bit float with Write_Float, so
		// each keeps its own width. Each setter reads with the matching call.
		_output.Write_Double( _double);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Double( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		double _double = _is.Read_Double();
		this._double = _double;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Float( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		float _float = this._float;
		_output = handler.CreateReply();
		_output.Write_Float( _float);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Float( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		float _float = _is.Read_Float();
		this._float = _float;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Int( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		int _int = this._int;
		_output = handler.CreateReply();
		// IDL long is 32 bits, so the C# int is written with Write_Long and read with Read_Long. A
		// value such as 2147483647 fits exactly.
		_output.Write_Long( _int);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Int( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		int _int = _is.Read_Long();
		this._int = _int;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Long( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		long _long = this._long;
		_output = handler.CreateReply();
		// The 64-bit C# long needs IDL long long, hence Write_LongLong here and Read_LongLong in
		// the setter, unlike the 32-bit Write_Long used for int.
		_output.Write_LongLong( _long);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Long( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		long _long = _is.Read_LongLong();
		this._long = _long;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Short( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		short _short = this._short;
		_output = handler.CreateReply();
		// The 16-bit C# short maps to IDL short in both directions.
		_output.Write_Short( _short);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Short( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		short _short = _is.Read_Short();
		this._short = _short;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_String( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		string _string = this._string;
		_output = handler.CreateReply();
		// The string is marshalled through the WStringValue helper, a boxed wide-string value,
		// rather than written as a bare wide string. The setter reads it with the same helper, and
		// both directions must agree on this encoding.
		Org.Omg.CORBA.WStringValueHelper.Write( _output, _string);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_String( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		string _string = Org.Omg.CORBA.WStringValueHelper.Read( _is);
		this._string = _string;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_BigDecimal( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Java.Math.BigDecimal _bigDecimal = this.bigDecimal;
		_output = handler.CreateReply();
		// BigDecimal, the byte array, Date, Vector, Hashtable and Data each go through the helper
		// class for their type. Each setter uses the matching Read, so the encoding stays
		// symmetric.
		J2ee.Java.Math.BigDecimalHelper.Write( _output, _bigDecimal);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_BigDecimal( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Java.Math.BigDecimal _bigDecimal = J2ee.Java.Math.BigDecimalHelper.Read( _is);
		this.bigDecimal = _bigDecimal;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Bytes( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		byte[] _bytes = this.bytes;
		_output = handler.CreateReply();
		// The byte array is written through a boxed octet-sequence helper rather than as raw
		// octets, matching the Read in _Invoke__Set_Bytes.
		Org.Omg.BoxedRMI.seq1_octetHelper.Write( _output, _bytes);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Bytes( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		byte[] _bytes = Org.Omg.BoxedRMI.seq1_octetHelper.Read( _is);
		this.bytes = _bytes;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Date( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Java.Util.Date _date = this.date;
		_output = handler.CreateReply();
		// The Date value is written and read only through DateHelper, so its wire layout is
		// whatever that helper defines.
		J2ee.Java.Util.DateHelper.Write( _output, _date);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Date( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Java.Util.Date _date = J2ee.Java.Util.DateHelper.Read( _is);
		this.date = _date;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Vector( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Java.Util.Vector _vector = this.vector;
		_output = handler.CreateReply();
		J2ee.Java.Util.VectorHelper.Write( _output, _vector);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Vector( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Java.Util.Vector _vector = J2ee.Java.Util.VectorHelper.Read( _is);
		this.vector = _vector;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Hashtable( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Java.Util.Hashtable _hashtable = this.hashtable;
		_output = handler.CreateReply();
		J2ee.Java.Util.HashtableHelper.Write( _output, _hashtable);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Hashtable( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Java.Util.Hashtable _hashtable = J2ee.Java.Util.HashtableHelper.Read( _is);
		this.hashtable = _hashtable;
		_output = handler.CreateReply();
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Data( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		Data _data = this.data;
		_output = handler.CreateReply();
		// Marshals a value of this same interface type with DataHelper, the helper that _This also
		// uses to narrow references to Data.
		DataHelper.Write( _output, _data);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Set_Data( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		Data _data = DataHelper.Read( _is);
		this.data = _data;
		_output = handler.CreateReply();
		return _output;
	}
	/// <summary>
	/// Only RemoveEx becomes a user exception reply: the reply is switched to CreateExceptionReply
	/// and the exception is written with its helper. Any other exception from Remove escapes the
	/// try and propagates out of _Invoke. CreateReply sits inside the try after Remove, so a normal
	/// reply is created only once Remove has returned.
	/// </summary>
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		try
		{
			this.Remove();
			_output = handler.CreateReply();
		}
		catch( J2ee.Javax.Ejb.RemoveEx ex)
		{
			_output = handler.CreateExceptionReply();
			J2ee.Javax.Ejb.RemoveExHelper.Write( _output, ex);
		}
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_PrimaryKey( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// The primary key is held as a CORBA Any and written with the helper for the general
		// object type, so whatever value the subclass stores in that Any is returned.
		Org.Omg.CORBA.Any _primaryKey = this.primaryKey;
		_output = handler.CreateReply();
		J2ee.Java.Lang.ObjectHelper.Write( _output, _primaryKey);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_EJBHome( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		J2ee.Javax.Ejb.EJBHome _eJBHome = this.EJBHome;
		_output = handler.CreateReply();
		J2ee.Javax.Ejb.EJBHomeHelper.Write( _output, _eJBHome);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke_IsIdentical( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// The single argument is decoded from the request before the comparison runs. The subclass
		// IsIdentical decides equality, and its bool result is the only thing written to the
		// reply.
		J2ee.Javax.Ejb.EJBObject _arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read( _is);
		bool _result = this.IsIdentical( _arg0);
		_output = handler.CreateReply();
		_output.Write_Boolean( _result);
		return _output;
	}
	private Org.Omg.CORBA.Portable.OutputStream _Invoke__Get_Handle( Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
	{
		Org.Omg.CORBA.Portable.OutputStream _output;
		// The handle is read from the subclass on each request and written with HandleHelper;
		// there is no setter path for it.
		J2ee.Javax.Ejb.Handle _handle = this.handle;
		_output = handler.CreateReply();
		J2ee.Javax.Ejb.HandleHelper.Write( _output, _handle);
		return _output;
	}
	#endregion

	#region DataPOA Members

	/// <summary>
	/// Returns a typed reference for this servant: the Servant base supplies the untyped object
	/// reference, and DataHelper.Narrow converts it to Data.
	/// </summary>
	public virtual Data _This()
	{
		return DataHelper.Narrow( _This_Object());
	}
	
	/// <summary>
	/// Works like the parameterless form, but the object reference is obtained with the given ORB.
	/// </summary>
	public virtual Data _This(Org.Omg.CORBA.ORB orb)
	{
		return DataHelper.Narrow( _This_Object( orb));
	}
	#endregion

	#region Servant Members

	/// <summary>
	/// Both parameters are ignored, so every servant of this class reports the two repository IDs
	/// from _ids_list.
	/// </summary>
	public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
	{
		return _ids_list;
	}

	#endregion

	#region DataOperations Members
	/// <summary>
	/// Attribute storage is left to the subclass. Each of these fifteen properties is reached
	/// through one _get_ entry and one _set_ entry in operationMap.
	/// </summary>
	public abstract bool boolean{get; set;}
	public abstract byte _byte{get; set;}
	public abstract char _char{get; set;}
	public abstract double _double{get; set;}
	public abstract float _float{get; set;}
	public abstract int _int{get; set;}
	public abstract long _long{get; set;}
	public abstract short _short{get; set;}
	public abstract string _string{get; set;}
	public abstract J2ee.Java.Math.BigDecimal bigDecimal{get; set;}
	public abstract byte[] bytes{get; set;}
	public abstract J2ee.Java.Util.Date date{get; set;}
	public abstract J2ee.Java.Util.Vector vector{get; set;}
	public abstract J2ee.Java.Util.Hashtable hashtable{get; set;}
	public abstract Data data{get; set;}

	#endregion
	#region EJBObjectOperations Members
	/// <summary>
	/// EJB object operations supplied by the subclass. Remove may throw RemoveEx, which
	/// _Invoke_Remove turns into an exception reply.
	/// </summary>
	public abstract void Remove();
	public abstract Org.Omg.CORBA.Any primaryKey{get; }
	public abstract J2ee.Javax.Ejb.EJBHome EJBHome{get; }
	public abstract bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0);
	public abstract J2ee.Javax.Ejb.Handle handle{get; }
	#endregion

	#region nested class AbstractOperation
	/// <summary>
	/// Common base for the dispatch handlers stored in operationMap. Each subclass has no fields
	/// and receives the servant as an argument, so one instance per operation serves every servant
	/// object.
	/// </summary>
	private abstract class AbstractOperation
	{
		public abstract Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler);
	}
	#endregion

	#region nested class Operation__Get_Boolean
	/// <summary>
	/// Nested classes may call DataPOA's private members, so each handler forwards straight to one
	/// private _Invoke method while those methods stay hidden from subclasses and outside code.
	/// </summary>
	private sealed class Operation__Get_Boolean : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Boolean( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Boolean
	private sealed class Operation__Set_Boolean : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Boolean( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Byte
	private sealed class Operation__Get_Byte : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Byte( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Byte
	private sealed class Operation__Set_Byte : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Byte( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Char
	private sealed class Operation__Get_Char : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Char( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Char
	private sealed class Operation__Set_Char : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Char( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Double
	private sealed class Operation__Get_Double : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Double( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Double
	private sealed class Operation__Set_Double : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Double( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Float
	private sealed class Operation__Get_Float : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Float( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Float
	private sealed class Operation__Set_Float : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Float( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Int
	private sealed class Operation__Get_Int : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Int( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Int
	private sealed class Operation__Set_Int : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Int( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Long
	private sealed class Operation__Get_Long : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Long( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Long
	private sealed class Operation__Set_Long : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Long( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Short
	private sealed class Operation__Get_Short : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Short( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Short
	private sealed class Operation__Set_Short : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Short( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_String
	private sealed class Operation__Get_String : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_String( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_String
	/// <summary>
	/// Forwards _set_string to the private setter that decodes the wide-string value before
	/// assigning it.
	/// </summary>
	private sealed class Operation__Set_String : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_String( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_BigDecimal
	private sealed class Operation__Get_BigDecimal : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_BigDecimal( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_BigDecimal
	private sealed class Operation__Set_BigDecimal : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_BigDecimal( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Bytes
	private sealed class Operation__Get_Bytes : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Bytes( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Bytes
	private sealed class Operation__Set_Bytes : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Bytes( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Date
	private sealed class Operation__Get_Date : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Date( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Date
	private sealed class Operation__Set_Date : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Date( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Vector
	private sealed class Operation__Get_Vector : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Vector( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Vector
	private sealed class Operation__Set_Vector : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Vector( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Hashtable
	private sealed class Operation__Get_Hashtable : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Hashtable( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Hashtable
	private sealed class Operation__Set_Hashtable : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Hashtable( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Data
	private sealed class Operation__Get_Data : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Data( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Set_Data
	private sealed class Operation__Set_Data : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Set_Data( _is, handler);
		}
	}

	#endregion
	#region nested class Operation_Remove
	/// <summary>
	/// Forwards remove; the exception translation happens in _Invoke_Remove, not here.
	/// </summary>
	private sealed class Operation_Remove : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke_Remove( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_PrimaryKey
	private sealed class Operation__Get_PrimaryKey : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_PrimaryKey( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_EJBHome
	private sealed class Operation__Get_EJBHome : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_EJBHome( _is, handler);
		}
	}

	#endregion
	#region nested class Operation_IsIdentical
	/// <summary>
	/// Forwards isIdentical, the only non-attribute operation here that reads an argument from the
	/// request stream.
	/// </summary>
	private sealed class Operation_IsIdentical : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke_IsIdentical( _is, handler);
		}
	}

	#endregion
	#region nested class Operation__Get_Handle
	/// <summary>
	/// Forwards _get_handle, the last key added in the static constructor.
	/// </summary>
	private sealed class Operation__Get_Handle : AbstractOperation
	{
		public override Org.Omg.CORBA.Portable.OutputStream Invoke( DataPOA target, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			return target._Invoke__Get_Handle( _is, handler);
		}
	}

	#endregion
}
}
