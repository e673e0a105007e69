/*
 * Lets an object that only implements ServerHomeOperations be served without deriving from the
 * servant base. Every abstract operation of ServerHomePOA is forwarded to the held _tie object, so
 * request dispatch stays in the base class while the behaviour lives in the delegate. The delegate
 * can be replaced through _delegate, and an optional POA given at construction overrides the
 * default POA.
 */
using System;
using Org.Omg.CORBA;

namespace Org.TelnoVex.CCM.Demo1
{
  ///<summary>
  ///Interface:
  /// IDL:ccm.telnovex.org/demo1/ServerHome:1.0
  ///</summary>

  [Serializable]  public class ServerHomePOATie : ServerHomePOA
  {
    private ServerHomeOperations _tie;
    private Org.Omg.PortableServer.POA _poa;

    /// <summary>
    /// No POA is stored here, so _Default_POA falls back to the base. A null tieObject is accepted,
    /// but each forwarded operation then throws NullReferenceException.
    /// </summary>
    public ServerHomePOATie(ServerHomeOperations tieObject)
    {
      this._tie = tieObject;
    }

    public ServerHomePOATie (ServerHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
    {
      this._tie = tieObject;
      this._poa = poa;
    }

    public override ServerHome _This()
    {
      return ServerHomeHelper.Narrow(_This_Object());
    }

    public override ServerHome _This(Org.Omg.CORBA.ORB orb)
    {
      return ServerHomeHelper.Narrow(_This_Object(orb));
    }
    
    /// <summary>
    /// Assigning a new value changes the target for every call made after the assignment.
    /// </summary>
    public ServerHomeOperations _delegate
    {
      get
      {
        return this._tie;
      }
      set
      {
        this._tie = value;
      }
    }

    /// <summary>
    /// Returns the POA passed to the two-argument constructor when one was given; otherwise it
    /// defers to the base servant's choice.
    /// </summary>
    public override Org.Omg.PortableServer.POA _Default_POA ()
    {
      if (_poa != null)
        return _poa;
      else
        return base._Default_POA ();
    }
      /// <summary>
      /// Each forward passes arguments and results through unchanged, so a RemoveFailure or
      /// CreateFailure raised by the delegate reaches the catch blocks in ServerHomePOA's helpers.
      /// </summary>
      public override Org.Omg.CORBA.IRObject Get_Component_Def ()
      {
        return this._tie.Get_Component_Def();
      }
      public override Org.Omg.CORBA.IRObject Get_Home_Def ()
      {
        return this._tie.Get_Home_Def();
      }
      public override void Remove_Component(Org.Omg.Components.CCMObject comp)
      {
        this._tie.Remove_Component(comp);
      }
      public override void Remove_Home()
      {
        this._tie.Remove_Home();
      }
      public override Server Create()
      {
        return this._tie.Create();
      }
      public override Org.Omg.Components.CCMObject Create_Component()
      {
        return this._tie.Create_Component();
      }
  }
}
