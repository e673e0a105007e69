/*
 * Adapts a ServerHomeImplicitOperations object into a ServerHomeImplicitPOA servant. Create and
 * Create_Component return whatever the delegate returns, and a CreateFailure it throws reaches the
 * base handlers, which marshal it as an exception reply. The optional POA argument overrides
 * _Default_POA.
 */
namespace Org.TelnoVex.CCM.Demo1
{
	#region Interface Operations

	[System.Serializable]
	public class ServerHomeImplicitPOATie : ServerHomeImplicitPOA
	{
		private ServerHomeImplicitOperations _tie;
		private Org.Omg.PortableServer.POA _poa;

		public ServerHomeImplicitPOATie(ServerHomeImplicitOperations tieObject)
		{
			this._tie = tieObject;
		}

		public ServerHomeImplicitPOATie(ServerHomeImplicitOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			this._tie = tieObject;
			this._poa = poa;
		}

		public override ServerHomeImplicit _This()
		{
			return ServerHomeImplicitHelper.Narrow(this._This_Object());
		}

		public override ServerHomeImplicit _This(Org.Omg.CORBA.ORB orb)
		{
			return ServerHomeImplicitHelper.Narrow(this._This_Object(orb));
		}

		public ServerHomeImplicitOperations _delegate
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

		/// <summary>
		/// The delegate's Server result is later marshalled by ServerHelper.Write, so it must
		/// derive from ObjectImpl.
		/// </summary>
		public override Server Create()
		{
			return this._tie.Create();
		}

		public override Org.Omg.Components.CCMObject Create_Component()
		{
			return this._tie.Create_Component();
		}

	}

	#endregion

}
