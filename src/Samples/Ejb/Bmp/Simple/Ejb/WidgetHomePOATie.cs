/*
 * Serves the WidgetHome interface by forwarding each call to a WidgetHomeOperations object held in
 * _tie, so the implementation need not derive from the skeleton. A POA given to the constructor
 * takes the place of the inherited default POA. The delegate can be swapped through _delegate, and
 * later calls go to the new object.
 */
namespace Samples.Ejb.Bmp.Simple.Ejb
{

[System.Serializable]
public class WidgetHomePOATie : WidgetHomePOA
{
  private WidgetHomeOperations _tie;
  private Org.Omg.PortableServer.POA _poa;

  /// <summary>
  /// _poa stays null here, so _Default_POA falls back to the base class.
  /// </summary>
  public WidgetHomePOATie(WidgetHomeOperations tieObject) {_tie = tieObject;}

  public WidgetHomePOATie(WidgetHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
  {
    _tie = tieObject;
    _poa = poa;
  }

  /// <summary>
  /// Narrows the reference of the object this servant is activated as to the WidgetHome type.
  /// </summary>
  public override WidgetHome _This() {return WidgetHomeHelper.Narrow(_This_Object());}

  public override WidgetHome _This(Org.Omg.CORBA.ORB orb) {return WidgetHomeHelper.Narrow(_This_Object(orb));}

  public WidgetHomeOperations _delegate {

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

  public override Widget Create(string arg0, string arg1, double arg2) {return _tie.Create(arg0,arg1,arg2);}

  public override Widget FindByPrimaryKey(string arg0) {return _tie.FindByPrimaryKey(arg0);}

  public override void Remove(Org.Omg.CORBA.Any arg0) 
  {
    _tie.Remove(arg0);
  }

  public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData {

    get
    {
      return _tie.EJBMetaData;
    }

  }

  public override void Remove(J2ee.Javax.Ejb.Handle arg0) {_tie.Remove(arg0);}

  public override J2ee.Javax.Ejb.HomeHandle homeHandle {
    get
    {
      return _tie.homeHandle;
    }
  }
}
}
