/*
 * Adapts an object implementing ClientOperations into a servant derived from ClientPOA, so the
 * implementation need not inherit from the servant base class. Every overridden operation and the
 * the_name property forward straight to the held _tie object with the same arguments, return its
 * result unchanged and let its exceptions propagate. A POA given at construction overrides the
 * default POA; otherwise the base class choice applies. _This narrows the servant's object
 * reference to Client through ClientHelper.
 */
namespace Org.TelnoVex.CCM.Demo1
{
	#region Interface Operations

	[System.Serializable]
	public class ClientPOATie : ClientPOA
	{
		/// <summary>
		/// Target of every forwarded call. Neither constructor checks it, so it must be non-null
		/// before any operation runs, or the forward throws NullReferenceException.
		/// </summary>
		private ClientOperations _tie;
		/// <summary>
		/// Set only by the two-argument constructor. When it is left null, _Default_POA falls back
		/// to the base class.
		/// </summary>
		private Org.Omg.PortableServer.POA _poa;

		public ClientPOATie(ClientOperations tieObject)
		{
			this._tie = tieObject;
		}

		public ClientPOATie(ClientOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			this._tie = tieObject;
			this._poa = poa;
		}

		/// <summary>
		/// Wraps the object reference from _This_Object into a Client-typed reference; the ORB
		/// overload below passes its ORB on to _This_Object.
		/// </summary>
		public override Client _This()
		{
			return ClientHelper.Narrow(this._This_Object());
		}

		public override Client _This(Org.Omg.CORBA.ORB orb)
		{
			return ClientHelper.Narrow(this._This_Object(orb));
		}

		/// <summary>
		/// Lets the implementation be replaced after construction. Calls made after a set go to the
		/// new object, and a null value makes later forwards throw.
		/// </summary>
		public ClientOperations _delegate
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
		/// Example: built with ClientPOATie(impl, poa), this returns poa; built with
		/// ClientPOATie(impl), _poa stays null and the base class decides.
		/// </summary>
		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			if (this._poa != null)
				return this._poa;
			return base._Default_POA();
		}

		public override void Connect_To_Server(Display connexion)
		{
			this._tie.Connect_To_Server(connexion);
		}

		/// <summary>
		/// Both accessors forward, so the value lives in the implementation, not in this servant.
		/// </summary>
		public override string the_name
		{
			get
			{
				return this._tie.the_name;
			}
			set
			{
				this._tie.the_name = value;
			}
		}

		public override Display Disconnect_To_Server()
		{
			return this._tie.Disconnect_To_Server();
		}

		public override Display Get_Connection_To_Server()
		{
			return this._tie.Get_Connection_To_Server();
		}

		public override Org.Omg.CORBA.IRObject Get_Component_Def()
		{
			return this._tie.Get_Component_Def();
		}

		public override Org.Omg.Components.CCMHome Get_CCM_Home()
		{
			return this._tie.Get_CCM_Home();
		}

		public override Org.Omg.Components.PrimaryKeyBase Get_Primary_Key()
		{
			return this._tie.Get_Primary_Key();
		}

		public override void Configuration_Complete()
		{
			this._tie.Configuration_Complete();
		}

		public override void Remove()
		{
			this._tie.Remove();
		}

		public override Org.Omg.Components.ComponentPortDescription Get_All_Ports()
		{
			return this._tie.Get_All_Ports();
		}


		/// <summary>
		/// The facet, receptacle and event-port lookups below pass names and arrays through
		/// untouched. Any handling of unknown names or empty arrays is left to the implementation.
		/// </summary>
		public override Org.Omg.CORBA.Object Provide_Facet(string name)
		{
			return this._tie.Provide_Facet(name);
		}

		public override Org.Omg.Components.FacetDescription[] Get_All_Facets()
		{
			return this._tie.Get_All_Facets();
		}

		public override Org.Omg.Components.FacetDescription[] Get_Named_Facets(string[] names)
		{
			return this._tie.Get_Named_Facets(names);
		}

		public override bool Same_Component(Org.Omg.CORBA.Object object_ref)
		{
			return this._tie.Same_Component(object_ref);
		}

		public override Org.Omg.Components.Cookie Connect(string name, Org.Omg.CORBA.Object connection)
		{
			return this._tie.Connect(name, connection);
		}

		public override Org.Omg.CORBA.Object Disconnect(string name, Org.Omg.Components.Cookie ck)
		{
			return this._tie.Disconnect(name, ck);
		}

		public override Org.Omg.Components.ConnectionDescription[] Get_Connections(string name)
		{
			return this._tie.Get_Connections(name);
		}

		public override Org.Omg.Components.ReceptacleDescription[] Get_All_Receptacles()
		{
			return this._tie.Get_All_Receptacles();
		}

		public override Org.Omg.Components.ReceptacleDescription[] Get_Named_Receptacles(string[] names)
		{
			return this._tie.Get_Named_Receptacles(names);
		}

		public override Org.Omg.Components.EventConsumerBase Get_Consumer(string sink_name)
		{
			return this._tie.Get_Consumer(sink_name);
		}

		public override Org.Omg.Components.Cookie Subscribe(string publisher_name, Org.Omg.Components.EventConsumerBase subscriber)
		{
			return this._tie.Subscribe(publisher_name, subscriber);
		}

		public override Org.Omg.Components.EventConsumerBase Unsubscribe(string publisher_name, Org.Omg.Components.Cookie ck)
		{
			return this._tie.Unsubscribe(publisher_name, ck);
		}

		public override void Connect_Consumer(string emitter_name, Org.Omg.Components.EventConsumerBase consumer)
		{
			this._tie.Connect_Consumer(emitter_name, consumer);
		}

		public override Org.Omg.Components.EventConsumerBase Disconnect_Consumer(string source_name)
		{
			return this._tie.Disconnect_Consumer(source_name);
		}

		public override Org.Omg.Components.ConsumerDescription[] Get_All_Consumers()
		{
			return this._tie.Get_All_Consumers();
		}

		public override Org.Omg.Components.ConsumerDescription[] Get_Named_Consumers(string[] names)
		{
			return this._tie.Get_Named_Consumers(names);
		}

		public override Org.Omg.Components.EmitterDescription[] Get_All_Emitters()
		{
			return this._tie.Get_All_Emitters();
		}

		public override Org.Omg.Components.EmitterDescription[] Get_Named_Emitters(string[] names)
		{
			return this._tie.Get_Named_Emitters(names);
		}

		public override Org.Omg.Components.PublisherDescription[] Get_All_Publishers()
		{
			return this._tie.Get_All_Publishers();
		}


		public override Org.Omg.Components.PublisherDescription[] Get_Named_Publishers(string[] names)
		{
			return this._tie.Get_Named_Publishers(names);
		}

		#endregion
	}

}
