/*
 * Client proxy for the Sort object that a SortHome creates. Its sort and merge operations send
 * vectors plus a comparator and read back a vector, and the remaining members carry out the EJB
 * object contract. Each member loops between a remote request and a direct call on a co-located
 * servant, retrying after a RemarshalException or a refused servant. Comparators are marshalled by
 * SerializableComparatorHelper and vectors by VectorHelper.
 */
using System;
using J2ee.Java.Lang;
using J2ee.Java.Util;
using Org.Omg.CORBA;
using Org.Omg.CORBA_2_3;
namespace Com.Elrevia.Examples.Ejb.Mergesort{
[System.Serializable()]public class _SortStub : Org.Omg.CORBA.Portable.ObjectImpl, Sort, SortOperations, J2ee.Javax.Ejb.EJBObject, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{

	#region Constructors

	public _SortStub ()
	{
	}

	#endregion

	#region Methods

	public override System.String[] _Ids ()
	{
		return _ids_list;
	}


	/// <summary>
	/// Remotely, the result is a new vector unmarshalled from the reply, and locally it is whatever
	/// the servant's Sort returns.
	/// </summary>
	public J2ee.Java.Util.Vector Sort ( J2ee.Java.Util.Vector arg0, Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparator arg1)
	{
		while (true)
		{
			if (!_Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream	_input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "sort", true);
					// Write order must match the server's read order: the vector first, then the
					// comparator under the SerializableComparator repository id.
					J2ee.Java.Util.VectorHelper.Write ( _output, arg0);
					Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparatorHelper.Write ( _output, arg1);
					// Any user exception from sort is reported as UNKNOWN, and a
					// RemarshalException loops back to rebuild the request.
					_input = _Invoke ( _output);
					J2ee.Java.Util.Vector	_result = J2ee.Java.Util.VectorHelper.Read ( _input);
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
				Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "sort", _opsType);
				// No servant was handed out, so the loop retries and re-tests _Is_Local.
				if ( _so == null)
					continue;
				Com.Elrevia.Examples.Ejb.Mergesort.SortOperations	_self = ( Com.Elrevia.Examples.Ejb.Mergesort.SortOperations) _so.servant;
				try
				{
					// The same argument objects reach the servant directly, without marshalling.
					return _self.Sort ( arg0, arg1);
				}
				finally
				{
					_Servant_PostInvoke ( _so);
				}
			}
		}
	}


	/// <summary>
	/// Takes two vectors and a comparator and returns one vector.
	/// </summary>
	public J2ee.Java.Util.Vector Merge ( J2ee.Java.Util.Vector arg0, J2ee.Java.Util.Vector arg1, Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparator arg2)
	{
		while (true)
		{
			if (!_Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream	_input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "merge", true);
					// Both vectors go out before the comparator, in parameter order. Swapping
					// these writes would misalign the server's reads.
					J2ee.Java.Util.VectorHelper.Write ( _output, arg0);
					J2ee.Java.Util.VectorHelper.Write ( _output, arg1);
					Com.Elrevia.Examples.Ejb.Mergesort.SerializableComparatorHelper.Write ( _output, arg2);
					_input = _Invoke ( _output);
					J2ee.Java.Util.Vector	_result = J2ee.Java.Util.VectorHelper.Read ( _input);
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
				Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "merge", _opsType);
				if ( _so == null)
					continue;
				Com.Elrevia.Examples.Ejb.Mergesort.SortOperations	_self = ( Com.Elrevia.Examples.Ejb.Mergesort.SortOperations) _so.servant;
				try
				{
					// PostInvoke in the finally block still runs if Merge throws.
					return _self.Merge ( arg0, arg1, arg2);
				}
				finally
				{
					_Servant_PostInvoke ( _so);
				}
			}
		}
	}


	/// <summary>
	/// Removes the EJB object behind this reference.
	/// </summary>
	public void Remove ()
	{
		while (true)
		{
			if (!_Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream	_input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "remove", true);
					_input = _Invoke ( _output);
					return;
				}
				catch( Org.Omg.CORBA.Portable.RemarshalException	_rx)
				{
				}
				catch( Org.Omg.CORBA.Portable.ApplicationException	_ax)
				{
					System.String _id = _ax.GetId ();
					// RemoveException is rebuilt from the reply stream, and any other user
					// exception id becomes UNKNOWN.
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
				Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "remove", _opsType);
				if ( _so == null)
					continue;
				// EJB object operations are reached through EJBObjectOperations, while sort and
				// merge use SortOperations.
				J2ee.Javax.Ejb.EJBObjectOperations	_self = ( J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				try
				{
					_self.Remove ();
				}
				finally
				{
					_Servant_PostInvoke ( _so);
				}
				// Reached only after the servant call and PostInvoke complete normally.
				return;
			}
		}
	}


	public Org.Omg.CORBA.Any primaryKey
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
						Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "_get_primaryKey", true);
						_input = _Invoke ( _output);
						// The key comes back as an Any read through the Java object helper, the
						// same mapping _SortHomeStub uses to write its Remove(Any) argument.
						Org.Omg.CORBA.Any	_result = J2ee.Java.Lang.ObjectHelper.Read ( _input);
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
					Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "_get_primaryKey", _opsType);
					if ( _so == null)
						continue;
					J2ee.Javax.Ejb.EJBObjectOperations	_self = ( J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					try
					{
						return _self.primaryKey;
					}
					finally
					{
						_Servant_PostInvoke ( _so);
					}
				}
			}
		}
	}


	public J2ee.Javax.Ejb.EJBHome EJBHome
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
						Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "_get_EJBHome", true);
						_input = _Invoke ( _output);
						// The home reference is read through EJBHomeHelper.
						J2ee.Javax.Ejb.EJBHome	_result = J2ee.Javax.Ejb.EJBHomeHelper.Read ( _input);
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
					Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "_get_EJBHome", _opsType);
					if ( _so == null)
						continue;
					J2ee.Javax.Ejb.EJBObjectOperations	_self = ( J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					try
					{
						return _self.EJBHome;
					}
					finally
					{
						_Servant_PostInvoke ( _so);
					}
				}
			}
		}
	}


	/// <summary>
	/// Compares this EJB object with another one. The argument travels as a reference written by
	/// EJBObjectHelper.
	/// </summary>
	public bool IsIdentical ( J2ee.Javax.Ejb.EJBObject arg0)
	{
		while (true)
		{
			if (!_Is_Local ())
			{
				Org.Omg.CORBA.Portable.InputStream	_input = null;
				try
				{
					Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "isIdentical", true);
					J2ee.Javax.Ejb.EJBObjectHelper.Write ( _output, arg0);
					_input = _Invoke ( _output);
					// The reply body is a single boolean.
					bool	_result = _input.Read_Boolean ();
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
				Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "isIdentical", _opsType);
				if ( _so == null)
					continue;
				J2ee.Javax.Ejb.EJBObjectOperations	_self = ( J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
				try
				{
					// Locally the servant decides identity with the argument reference unchanged.
					return _self.IsIdentical ( arg0);
				}
				finally
				{
					_Servant_PostInvoke ( _so);
				}
			}
		}
	}


	public J2ee.Javax.Ejb.Handle handle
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
						Org.Omg.CORBA.Portable.OutputStream	_output = _Request ( "_get_handle", true);
						_input = _Invoke ( _output);
						// Unmarshalled by HandleHelper, the same helper _SortHomeStub uses to
						// write a Handle for removal.
						J2ee.Javax.Ejb.Handle	_result = J2ee.Javax.Ejb.HandleHelper.Read ( _input);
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
					Org.Omg.CORBA.Portable.ServantObject	_so = _Servant_PreInvoke ( "_get_handle", _opsType);
					if ( _so == null)
						continue;
					J2ee.Javax.Ejb.EJBObjectOperations	_self = ( J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					try
					{
						return _self.handle;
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
	/// Sort's id first, then EJBObject's, and the first matches SortHelper's _id.
	/// </summary>
	private static System.String[]	_ids_list = new System.String[]{
		"RMI:com.elrevia.examples.ejb.mergesort.Sort:0000000000000000", 
		"RMI:javax.ejb.EJBObject:0000000000000000"};
	/// <summary>
	/// Operations interface expected of a co-located servant, even for the EJB object operations,
	/// whose servant is then cast to EJBObjectOperations.
	/// </summary>
	private static System.Type	_opsType = typeof ( Com.Elrevia.Examples.Ejb.Mergesort.SortOperations);

	#endregion
}
}
