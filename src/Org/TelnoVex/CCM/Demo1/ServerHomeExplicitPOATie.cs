/*
 * Adapts a ServerHomeExplicitOperations object into a ServerHomeExplicitPOA servant. The four home
 * operations forward to _tie unchanged, including any RemoveFailure they throw, which the base
 * class handlers then marshal as an exception reply. A POA given to the constructor is returned by
 * _Default_POA; otherwise the base class default applies.
 */
namespace Org.TelnoVex.CCM.Demo1
{
	#region Interface Operations

	[System.Serializable]
	public class ServerHomeExplicitPOATie : ServerHomeExplicitPOA
	{
		private ServerHomeExplicitOperations _tie;
		private Org.Omg.PortableServer.POA _poa;

		public ServerHomeExplicitPOATie(ServerHomeExplicitOperations tieObject)
		{
			this._tie = tieObject;
		}

		public ServerHomeExplicitPOATie(ServerHomeExplicitOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			this._tie = tieObject;
			this._poa = poa;
		}

		public override ServerHomeExplicit _This()
		{
			return ServerHomeExplicitHelper.Narrow(this._This_Object());
		}

		public override ServerHomeExplicit _This(Org.Omg.CORBA.ORB orb)
		{
			return ServerHomeExplicitHelper.Narrow(this._This_Object(orb));
		}

		/// <summary>
		/// Swapping the delegate redirects later requests. It is not null-checked here or in the
		/// constructors.
		/// </summary>
		public ServerHomeExplicitOperations _delegate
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

		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			if (this._poa != null)
				return this._poa;
			return base._Default_POA();
		}

		public override Org.Omg.CORBA.IRObject Get_Component_Def()
		{
			return this._tie.Get_Component_Def();
		}

		public override Org.Omg.CORBA.IRObject Get_Home_Def()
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

	}

	#endregion

}
