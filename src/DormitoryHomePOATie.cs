/*
 * Serves DormitoryHome requests through any object implementing DormitoryHomeOperations. Each
 * abstract member of DormitoryHomePOA, including both Remove overloads, forwards to the object
 * held in _tie, which _delegate can swap. A POA passed at construction replaces the default POA.
 */
using System;

[Serializable]
public class DormitoryHomePOATie :
	DormitoryHomePOA
{
	/// <summary>
	/// Every create, find and remove call dereferences this without a null check, so it must be set
	/// before the servant is activated.
	/// </summary>
	private DormitoryHomeOperations _tie;
	private Org.Omg.PortableServer.POA _poa;

	// Default constructor
	public DormitoryHomePOATie(DormitoryHomeOperations tieObject)
	{ _tie = tieObject; }


	// Constructor specifying a POA
	public DormitoryHomePOATie(DormitoryHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
	{ _tie = tieObject; _poa = poa; }

	/// <summary>
	///	Type-specific CORBA::Object operations
	/// </summary>
	public override DormitoryHome _This()
	{
		return DormitoryHomeHelper.Narrow(_This_Object());
	}
	public override DormitoryHome _This(Org.Omg.CORBA.ORB orb)
	{
		return DormitoryHomeHelper.Narrow(_This_Object(orb));
	}

	public DormitoryHomeOperations _delegate
	{
		get { return _tie; }
		set { _tie = value; }
	}
	/// <summary>
	/// _poa is null after the one-argument constructor, so the base servant's default POA is
	/// returned.
	/// </summary>
	public override Org.Omg.PortableServer.POA _Default_POA()
	{
		if (_poa != null)
			return _poa;
		else
			return base._Default_POA();
	}
	public override Dormitory Create( string arg0) {
		return _tie.Create(arg0);
	}
	public override Dormitory FindByPrimaryKey( string arg0) {
		return _tie.FindByPrimaryKey(arg0);
	}
	public override J2ee.Java.Util.Collection FindAll() {
		return _tie.FindAll();
	}
	public override void Remove( Org.Omg.CORBA.Any arg0) {
		_tie.Remove(arg0);
	}
	public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
	{
		get { return _tie.EJBMetaData; }
	}
	public override void Remove( J2ee.Javax.Ejb.Handle arg0) {
		_tie.Remove(arg0);
	}
	public override J2ee.Javax.Ejb.HomeHandle homeHandle
	{
		get { return _tie.homeHandle; }
	}
} // class DormitoryHomePOATie
