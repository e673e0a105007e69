/*
 * Serves the Widget interface by forwarding each attribute and call to a WidgetOperations object
 * held in _tie. This lets the business object be served without deriving from WidgetPOA. A POA
 * given to the constructor takes the place of the inherited default POA. _delegate can swap the
 * target, and later calls go to the new object.
 */
namespace Samples.Ejb.Bmp.Simple.Ejb
{

[System.Serializable]
public class WidgetPOATie : WidgetPOA
{
  private WidgetOperations _tie;
  private Org.Omg.PortableServer.POA _poa;

  /// <summary>
  /// _poa stays null, so _Default_POA returns the base class's POA.
  /// </summary>
  public WidgetPOATie(WidgetOperations tieObject) {_tie = tieObject;}

  public WidgetPOATie(WidgetOperations tieObject, Org.Omg.PortableServer.POA poa)
  {
    _tie = tieObject;
    _poa = poa;
  }

  /// <summary>
  /// Narrows the reference of the object this servant is activated as to Widget.
  /// </summary>
  public override Widget _This() {return WidgetHelper.Narrow(_This_Object());}

  public override Widget _This(Org.Omg.CORBA.ORB orb) {return WidgetHelper.Narrow(_This_Object(orb));}

  public WidgetOperations _delegate {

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
    if (_poa == null)
    {
      return base._Default_POA();
    }
    else
    {
      return _poa;
    }
  }

  /// <summary>
  /// The getters read _tie each time, so a replaced delegate is seen at once.
  /// </summary>
  public override double price {

    get
    {
      return _tie.price;
    }

  }

  public override string description {

    get
    {
      return _tie.description;
    }

  }

  public override void Remove() 
  {
    _tie.Remove();
  }

  public override Org.Omg.CORBA.Any primaryKey {

    get
    {
      return _tie.primaryKey;
    }

  }

  public override J2ee.Javax.Ejb.EJBHome EJBHome {

    get
    {
      return _tie.EJBHome;
    }

  }

  public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) {return _tie.IsIdentical(arg0);}

  public override J2ee.Javax.Ejb.Handle handle {
    get
    {
      return _tie.handle;
    }
  }
}
}
