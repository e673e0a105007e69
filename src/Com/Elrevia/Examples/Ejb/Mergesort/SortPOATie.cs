/*
 * Forwards every Sort and EJBObject operation to a held SortOperations delegate, so an
 * implementation can serve requests through SortPOA's dispatch without inheriting from it. An
 * optional POA given at construction overrides the one reported by _Default_POA, and _delegate
 * lets the target be replaced.
 */
namespace Com.Elrevia.Examples.Ejb.Mergesort
{

using System;

[Serializable]
public class SortPOATie  : SortPOA
{
	private SortOperations _tie;
	private Org.Omg.PortableServer.POA _poa;

	public SortPOATie( SortOperations tieObject )
	{
		_tie = tieObject;
	}

	public SortPOATie( SortOperations tieObject, Org.Omg.PortableServer.POA poa )
	{
		_tie = tieObject;
		_poa =  poa;
	}


	#region _this

	public override Sort _This()
	{
		return SortHelper.Narrow(_This_Object());
	}

	public override Sort _This(Org.Omg.CORBA.ORB orb)
	{
		return SortHelper.Narrow(_This_Object(orb));
	}
	#endregion


	#region _delegate

	/// <summary>
	/// Replacing the delegate redirects every later call; a null delegate makes each forwarding
	/// member throw NullReferenceException.
	/// </summary>
	public SortOperations _delegate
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
	#endregion

	#region _Default_POA
	public override Org.Omg.PortableServer.POA _Default_POA()
	{
		// Without a POA from the constructor, the base servant's default is used.
		if(_poa != null)
		return _poa;
		else return base._Default_POA();
	}
	#endregion

	#region SortOperations Members

	public override J2ee.Java.Util.Vector Sort(J2ee.Java.Util.Vector arg0, SerializableComparator arg1)
	{
		return _tie.Sort(arg0, arg1);
	}

	public override J2ee.Java.Util.Vector Merge(J2ee.Java.Util.Vector arg0, J2ee.Java.Util.Vector arg1, SerializableComparator arg2)
	{
		return _tie.Merge(arg0, arg1, arg2);
	}
	#endregion
	#region EJBObjectOperations Members

	public override void Remove()
	{
		_tie.Remove();
	}

	public override Org.Omg.CORBA.Any primaryKey
	{
		get
		{
			return _tie.primaryKey;
		}
	}

	public override J2ee.Javax.Ejb.EJBHome EJBHome
	{
		get
		{
			return _tie.EJBHome;
		}
	}

	public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
	{
		return _tie.IsIdentical(arg0);
	}

	public override J2ee.Javax.Ejb.Handle handle
	{
		get
		{
			return _tie.handle;
		}
	}
	#endregion
}
}
