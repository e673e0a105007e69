/*
 * Client proxy for the SortHome interface. Each operation either sends a named request through the
 * ORB and unmarshals the reply, or, when the target is co-located, calls the servant directly.
 * Every method loops until one path finishes, going round again after a RemarshalException or when
 * no local servant is handed out. Create returns a Sort read through SortHelper, while the two
 * remove overloads and the two properties follow the EJB home contract.
 */
using System;
using J2ee.Java.Lang;
using Org.Omg.CORBA;
using Org.Omg.CORBA_2_3;
namespace Com.Elrevia.Examples.Ejb.Mergesort{
[System.Serializable()]public class _SortHomeStub : Org.Omg.CORBA.Portable.ObjectImpl, SortHome, SortHomeOperations, J2ee.Javax.Ejb.EJBHome, J2ee.Javax.Ejb.EJBHomeOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{

	#region Constructors

	public _SortHomeStub ()
	{
	}

	#endregion

	#region Methods

	public override System.String[] _Ids ()
	{
		return _ids_list;
	}


	/// <summary>
	/// Returns a Sort reference, produced remotely by SortHelper.Read or locally by the servant's
	/// own Create.
	/// </summary>
	public Com.Elrevia.Examples.Ejb.Mergesort.Sort Create ()
	{
		// The loop exists only for retries, and every successful path leaves it by return or
		// throw.
		while (true)
		{
			if (!_Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream	_input = null;
				try
				{
					// The operation name must match what the server dispatches on, and true asks
					// for a reply. An empty RemarshalException catch lets the loop rebuild and
					// resend the whole request.
					Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "create", true);
					_input = _Invoke ( _output);
					Com.Elrevia.Examples.Ejb.Mergesort.Sort	_result = Com.Elrevia.Examples.Ejb.Mergesort.SortHelper.Read ( _input);
					return _result;
				}
				catch( Org.Omg.CORBA.Portable.RemarshalException	_rx)
				{
				}
				catch( Org.Omg.CORBA.Portable.ApplicationException	_ax)
				{
					// User exceptions are recognised by repository id: CreateException's id is
					// unmarshalled and rethrown as that exception, and any other id becomes
					// UNKNOWN carrying the id text.
					System.String _id1 = _ax.GetId ();
					if ( _id1.Equals ( J2ee.Javax.Ejb.CreateExHelper.Id ()))
						throw J2ee.Javax.Ejb.CreateExHelper.Read ( _ax.GetInputStream ());
					else
						throw new Org.Omg.CORBA.UNKNOWN ( "Unexpected User Exception: " + _id1);
				}
				finally
				{
					// Runs on every exit, including retries; _input is still null if the failure
					// happened before _Invoke returned.
					_ReleaseReply ( _input);
				}
			}
			else
			{
				// In the co-located case, PreInvoke hands back the servant. A null result sends
				// the loop round again, where _Is_Local is checked afresh.
				Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "create", _opsType);
				if ( _so == null)
					continue;
				// Cast to SortHomeOperations here, while the inherited EJB operations below cast
				// to EJBHomeOperations.
				Com.Elrevia.Examples.Ejb.Mergesort.SortHomeOperations	_self = ( Com.Elrevia.Examples.Ejb.Mergesort.SortHomeOperations) _so.servant;
				try
				{
					return _self.Create ();
				}
				finally
				{
					// PostInvoke pairs with each PreInvoke that returned a servant, even when the
					// servant throws.
					_Servant_PostInvoke ( _so);
				}
			}
		}
	}


	public void Remove ( Org.Omg.CORBA.Any arg0)
	{
		while (true)
		{
			if (!_Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream	_input = null;
				try
				{
					// The parameter type is part of the operation name, distinguishing this
					// overload from remove__javax_ejb_Handle. The argument is marshalled as a Java
					// object after the request header.
					Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "remove__java_lang_Object", true);
					J2ee.Java.Lang.ObjectHelper.Write ( _output, arg0);
					_input = _Invoke ( _output);
					// The reply has no body, so reaching this line means success, and the finally
					// block still releases the reply.
					return;
				}
				catch( Org.Omg.CORBA.Portable.RemarshalException	_rx)
				{
				}
				catch( Org.Omg.CORBA.Portable.ApplicationException	_ax)
				{
					System.String _id1 = _ax.GetId ();
					// Only RemoveException is mapped to its own type, and every other user
					// exception becomes UNKNOWN.
					if ( _id1.Equals ( J2ee.Javax.Ejb.RemoveExHelper.Id ()))
						throw J2ee.Javax.Ejb.RemoveExHelper.Read ( _ax.GetInputStream ());
					else
						throw new Org.Omg.CORBA.UNKNOWN ( "Unexpected User Exception: " + _id1);
				}
				finally
				{
					_ReleaseReply ( _input);
				}
			}
			else
			{
				Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "remove__java_lang_Object", _opsType);
				if ( _so == null)
					continue;
				J2ee.Javax.Ejb.EJBHomeOperations	_self = ( J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
				try
				{
					_self.Remove ( arg0);
				}
				finally
				{
					_Servant_PostInvoke ( _so);
				}
				// Returns only after PostInvoke has run, and a servant exception propagates past
				// this line.
				return;
			}
		}
	}


	public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
	{
		get
		{
			while (true)
			{
				if (!_Is_Local ())
				{
					Org.Omg.CORBA.Portable.InputStream	_input = null;
					try
					{
						// Property reads are sent as _get_ operations.
						Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "_get_EJBMetaData", true);
						_input = _Invoke ( _output);
						J2ee.Javax.Ejb.EJBMetaData	_result = J2ee.Javax.Ejb.EJBMetaDataHelper.Read ( _input);
						return _result;
					}
					catch( Org.Omg.CORBA.Portable.RemarshalException	_rx)
					{
					}
					catch( Org.Omg.CORBA.Portable.ApplicationException	_ax)
					{
						// This getter declares no user exceptions, so every application exception
						// is reported as UNKNOWN.
						System.String _id = _ax.GetId ();
						throw new Org.Omg.CORBA.UNKNOWN ( "Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply ( _input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "_get_EJBMetaData", _opsType);
					if ( _so == null)
						continue;
					J2ee.Javax.Ejb.EJBHomeOperations	_self = ( J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
					try
					{
						return _self.EJBMetaData;
					}
					finally
					{
						_Servant_PostInvoke ( _so);
					}
				}
			}
		}
	}


	public void Remove ( J2ee.Javax.Ejb.Handle arg0)
	{
		while (true)
		{
			if (!_Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream	_input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "remove__javax_ejb_Handle", true);
					// The Handle is marshalled by HandleHelper, unlike the other overload, which
					// writes a Java object.
					J2ee.Javax.Ejb.HandleHelper.Write ( _output, arg0);
					_input = _Invoke ( _output);
					return;
				}
				catch( Org.Omg.CORBA.Portable.RemarshalException	_rx)
				{
				}
				catch( Org.Omg.CORBA.Portable.ApplicationException	_ax)
				{
					System.String _id = _ax.GetId ();
					if ( _id.Equals ( J2ee.Javax.Ejb.RemoveExHelper.Id ()))
						throw J2ee.Javax.Ejb.RemoveExHelper.Read ( _ax.GetInputStream ());
					else
						throw new Org.Omg.CORBA.UNKNOWN ( "Unexpected User Exception: " + _id);
				}
				finally
				{
					_ReleaseReply ( _input);
				}
			}
			else
			{
				// Uses the same operation name for the local check as for the remote request.
				Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "remove__javax_ejb_Handle", _opsType);
				if ( _so == null)
					continue;
				J2ee.Javax.Ejb.EJBHomeOperations	_self = ( J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
				try
				{
					_self.Remove ( arg0);
				}
				finally
				{
					_Servant_PostInvoke ( _so);
				}
				return;
			}
		}
	}


	public J2ee.Javax.Ejb.HomeHandle homeHandle
	{
		get
		{
			while (true)
			{
				if (!_Is_Local ())
				{
					Org.Omg.CORBA.Portable.InputStream	_input = null;
					try
					{
						// Same retry and reply-release handling as EJBMetaData, with the result
						// read by HomeHandleHelper.
						Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "_get_homeHandle", true);
						_input = _Invoke ( _output);
						J2ee.Javax.Ejb.HomeHandle	_result = J2ee.Javax.Ejb.HomeHandleHelper.Read ( _input);
						return _result;
					}
					catch( Org.Omg.CORBA.Portable.RemarshalException	_rx)
					{
					}
					catch( Org.Omg.CORBA.Portable.ApplicationException	_ax)
					{
						System.String _id = _ax.GetId ();
						throw new Org.Omg.CORBA.UNKNOWN ( "Unexpected User Exception: " + _id);
					}
					finally
					{
						_ReleaseReply ( _input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "_get_homeHandle", _opsType);
					if ( _so == null)
						continue;
					J2ee.Javax.Ejb.EJBHomeOperations	_self = ( J2ee.Javax.Ejb.EJBHomeOperations) _so.servant;
					try
					{
						return _self.homeHandle;
					}
					finally
					{
						_Servant_PostInvoke ( _so);
					}
				}
			}
		}
	}

	#endregion

	#region Fields

	/// <summary>
	/// Repository ids this stub reports, SortHome first and EJBHome second.
	/// </summary>
	private static System.String[]	_ids_list = new System.String[]{
		"RMI:com.elrevia.examples.ejb.mergesort.SortHome:0000000000000000", 
		"RMI:javax.ejb.EJBHome:0000000000000000"};
	/// <summary>
	/// Passed to every _Servant_PreInvoke as the operations interface a co-located servant is
	/// expected to implement.
	/// </summary>
	private static System.Type	_opsType = typeof ( Com.Elrevia.Examples.Ejb.Mergesort.SortHomeOperations);

	#endregion
}
}
