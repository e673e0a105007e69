/*
 * Adapts any DormitoryOperations object into a Dormitory servant by forwarding every member of
 * DormitoryPOA to the tied object in _tie. The tied object can be replaced through _delegate. An
 * optional POA chosen at construction is returned by _Default_POA in place of the base default.
 */
using System;

[Serializable]
public class DormitoryPOATie :
	DormitoryPOA
{
	/// <summary>
	/// The forwarding members use this without a null check, so it must be set before any request
	/// is served.
	/// </summary>
	private DormitoryOperations _tie;
	private Org.Omg.PortableServer.POA _poa;

	// Default constructor
	public DormitoryPOATie(DormitoryOperations tieObject)
	{ _tie = tieObject; }


	// Constructor specifying a POA
	public DormitoryPOATie(DormitoryOperations tieObject, Org.Omg.PortableServer.POA poa)
	{ _tie = tieObject; _poa = poa; }

	/// <summary>
	///	Type-specific CORBA::Object operations
	/// </summary>
	public override Dormitory _This()
	{
		return DormitoryHelper.Narrow(_This_Object());
	}
	public override Dormitory _This(Org.Omg.CORBA.ORB orb)
	{
		return DormitoryHelper.Narrow(_This_Object(orb));
	}

	public DormitoryOperations _delegate
	{
		get { return _tie; }
		set { _tie = value; }
	}
	public override Org.Omg.PortableServer.POA _Default_POA()
	{
		if (_poa != null)
			return _poa;
		else
			return base._Default_POA();
	}
	public override J2ee.Java.Util.Collection students
	{
		get { return _tie.students; }
	}
	/// <summary>
	/// The name is read through the tied object's NameableOperations view, while the other members
	/// call _tie directly.
	/// </summary>
	public override string name
	{
		get { return ((NameableOperations)_tie).name; }
	}
	public override void Remove() {
		_tie.Remove();
	}
	public override Org.Omg.CORBA.Any primaryKey
	{
		get { return _tie.primaryKey; }
	}
	public override J2ee.Javax.Ejb.EJBHome EJBHome
	{
		get { return _tie.EJBHome; }
	}
	public override bool IsIdentical( J2ee.Javax.Ejb.EJBObject arg0) {
		return _tie.IsIdentical(arg0);
	}
	public override J2ee.Javax.Ejb.Handle handle
	{
		get { return _tie.handle; }
	}
} // class DormitoryPOATie
