/*
 * Lets any SortHomeOperations object serve SortHome requests without subclassing the skeleton, by
 * forwarding each operation to the held delegate. A POA passed to the constructor replaces the
 * default POA this servant reports.
 */
namespace Com.Elrevia.Examples.Ejb.Mergesort
{

using System;

[Serializable]
public class SortHomePOATie  : SortHomePOA
{
	private SortHomeOperations _tie;
	private Org.Omg.PortableServer.POA _poa;

	public SortHomePOATie( SortHomeOperations tieObject )
	{
		_tie = tieObject;
	}

	public SortHomePOATie( SortHomeOperations tieObject, Org.Omg.PortableServer.POA poa )
	{
		_tie = tieObject;
		_poa =  poa;
	}


	#region _this

	public override SortHome _This()
	{
		return SortHomeHelper.Narrow(_This_Object());
	}

	public override SortHome _This(Org.Omg.CORBA.ORB orb)
	{
		return SortHomeHelper.Narrow(_This_Object(orb));
	}
	#endregion


	#region _delegate

	/// <summary>
	/// Setting this redirects all later calls; with a null delegate each forwarding member throws
	/// NullReferenceException.
	/// </summary>
	public SortHomeOperations _delegate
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
		// Falls back to the base class choice when the constructor was given no POA.
		if(_poa != null)
		return _poa;
		else return base._Default_POA();
	}
	#endregion

	#region SortHomeOperations Members

	public override Sort Create()
	{
		return _tie.Create();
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

	#endregion
	#region EJBHomeOperations Members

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
}
