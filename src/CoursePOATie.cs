/*
 * Lets any object implementing CourseOperations serve Course requests without inheriting
 * CoursePOA. Every abstract member of CoursePOA is overridden to forward to the tied object in
 * _tie, which _delegate can read or replace. A POA given at construction replaces the default POA.
 */
using System;

[Serializable]
public class CoursePOATie :
	CoursePOA
{
	/// <summary>
	/// This must be non-null before requests arrive, since each forwarding member dereferences it
	/// without a check.
	/// </summary>
	private CourseOperations _tie;
	private Org.Omg.PortableServer.POA _poa;

	// Default constructor
	public CoursePOATie(CourseOperations tieObject)
	{ _tie = tieObject; }


	// Constructor specifying a POA
	public CoursePOATie(CourseOperations tieObject, Org.Omg.PortableServer.POA poa)
	{ _tie = tieObject; _poa = poa; }

	/// <summary>
	///	Type-specific CORBA::Object operations
	/// </summary>
	public override Course _This()
	{
		return CourseHelper.Narrow(_This_Object());
	}
	public override Course _This(Org.Omg.CORBA.ORB orb)
	{
		return CourseHelper.Narrow(_This_Object(orb));
	}

	public CourseOperations _delegate
	{
		get { return _tie; }
		set { _tie = value; }
	}
	/// <summary>
	/// With the one-argument constructor _poa stays null, so the base servant's default POA is
	/// used.
	/// </summary>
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
} // class CoursePOATie
