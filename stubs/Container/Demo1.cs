// Stand-in for the CCM platform hosting the TelnoVex Demo1 components: a Server home found through
// the runtime's HomeFinder, making Server components that offer a Display facet to their clients.
namespace Container.Demo1
{
	using System.Collections.Generic;
	using System.Linq;
	using Org.Omg.Components;
	using Org.Omg.CORBA;
	using Org.Omg.PortableServer;
	using Org.TelnoVex.CCM.Demo1;
	using OrbRuntime;

	public static class CcmPlatform
	{
		public static void Deploy(Deployment d)
		{
			HomeFinderServant finder = new HomeFinderServant();
			new ServerHomeImpl(d, finder, "ServerHome");
			d.Orb.Register_Initial_Reference("ComponentHomeFinder", d.Poa.Servant_To_Reference(finder));
		}
	}

	/// <summary>Makes keyless Server components, each named after the lowest number no live Server has.</summary>
	public sealed class ServerHomeImpl : ServerHomeOperations
	{
		internal readonly Deployment Deployment;
		internal readonly ServerHome Reference;
		private readonly Dictionary<int, ServerImpl> _servers = new Dictionary<int, ServerImpl>();
		private readonly HomeFinderServant _finder;
		private readonly string _name;
		private readonly byte[] _oid;

		public ServerHomeImpl(Deployment d, HomeFinderServant finder, string name)
		{
			Deployment = d;
			_finder = finder;
			_name = name;
			ServerHomePOATie tie = new ServerHomePOATie(this, d.Poa);
			_oid = d.Poa.Servant_To_Id(tie);
			Reference = tie._This(d.Orb);
			finder.Bind(name, Reference);
		}

		public Server Create()
		{
			lock (_servers)
			{
				int number = 1;
				while (_servers.ContainsKey(number))
					number++;
				ServerImpl server = new ServerImpl(this, number);
				_servers[number] = server;
				return server.Reference;
			}
		}

		public CCMObject Create_Component() { return Create(); }
		/// <summary>
		/// Both interface-repository lookups return null here, whereas a home under the CORBA
		/// Component Model gives an IRObject describing its component or itself.
		/// </summary>
		public IRObject Get_Component_Def() { return null; }
		public IRObject Get_Home_Def() { return null; }

		public void Remove_Component(CCMObject comp)
		{
			ServerImpl server = null;
			try {
				server = (Deployment.Poa.Reference_To_Servant(comp) as ServerPOATie)?._delegate as ServerImpl;
			} catch (UserException) {
				// Not an object of this container, or no longer active.
			}
			if (server == null || server.Home != this)
				throw new RemoveFailure();
			server.Remove();
		}

		/// <summary>Removes every Server of this home, then the home itself.</summary>
		public void Remove_Home()
		{
			lock (_servers)
				foreach (ServerImpl server in _servers.Values.ToList())
					server.Remove();
			_finder.Unbind(_name);
			Deployment.Poa.Deactivate_Object(_oid);
		}

		internal void Removed(int number)
		{
			lock (_servers)
				_servers.Remove(number);
		}
	}

	/// <summary>A Server component: a name and its Display facet; it has no receptacles and no event ports.</summary>
	public sealed class ServerImpl : ServerOperations, DisplayOperations
	{
		internal readonly ServerHomeImpl Home;
		internal readonly Server Reference;
		private readonly int _number;
		private readonly POA _poa;
		private readonly byte[] _oid;
		private DisplayPOATie _display;
		private byte[] _displayOid;

		public ServerImpl(ServerHomeImpl home, int number)
		{
			Home = home;
			_number = number;
			the_name = "Server " + number;
			_poa = home.Deployment.Poa;
			ServerPOATie tie = new ServerPOATie(this, _poa);
			_oid = _poa.Servant_To_Id(tie);
			Reference = tie._This(home.Deployment.Orb);
		}

		public string the_name { get; set; }

		/// <summary>The facet "for_clients", activated on first request.</summary>
		public Display Provide_For_Clients()
		{
			lock (this)
			{
				if (_display == null)
				{
					_display = new DisplayPOATie(this, _poa);
					_displayOid = _poa.Servant_To_Id(_display);
				}
				return _display._This(Home.Deployment.Orb);
			}
		}

		public void Print(string text)
		{
			System.Console.WriteLine(the_name + ": " + text);
		}

		public Object Provide_Facet(string name)
		{
			return name == "for_clients" ? Provide_For_Clients() : throw new InvalidName();
		}

		public bool Same_Component(Object object_ref)
		{
			try {
				byte[] id = _poa.Reference_To_Id(object_ref);
				lock (this)
					return id.SequenceEqual(_oid) || (_displayOid != null && id.SequenceEqual(_displayOid));
			} catch (Org.Omg.PortableServer.POAPackage.WrongAdapter) {
				return false;
			}
		}

		public CCMHome Get_CCM_Home() { return Home.Reference; }
		public PrimaryKeyBase Get_Primary_Key() { throw new NoKeyAvailable(); }
		public IRObject Get_Component_Def() { return null; }

		/// <summary>A Server has no attribute to check before use.</summary>
		public void Configuration_Complete() { }

		/// <summary>Deactivates the component and its facet, and frees its number in the home.</summary>
		public void Remove()
		{
			Home.Removed(_number);
			_poa.Deactivate_Object(_oid);
			lock (this)
				if (_displayOid != null)
					_poa.Deactivate_Object(_displayOid);
		}

		/// <summary>
		/// The port-introspection operations throw NO_IMPLEMENT in this stub, whereas a CORBA
		/// Component Model component describes its ports and facets through them.
		/// </summary>
		public ComponentPortDescription Get_All_Ports() { throw new NO_IMPLEMENT("get_all_ports"); }
		public FacetDescription[] Get_All_Facets() { throw new NO_IMPLEMENT("get_all_facets"); }
		public FacetDescription[] Get_Named_Facets(string[] names) { throw new NO_IMPLEMENT("get_named_facets"); }

		public Cookie Connect(string name, Object connection) { return NoPort<Cookie>(); }
		public Object Disconnect(string name, Cookie ck) { return NoPort<Object>(); }
		public ConnectionDescription[] Get_Connections(string name) { return NoPort<ConnectionDescription[]>(); }
		public ReceptacleDescription[] Get_All_Receptacles() { return new ReceptacleDescription[0]; }
		public ReceptacleDescription[] Get_Named_Receptacles(string[] names) { return NoPorts<ReceptacleDescription>(names); }

		public EventConsumerBase Get_Consumer(string sink_name) { return NoPort<EventConsumerBase>(); }
		public Cookie Subscribe(string publisher_name, EventConsumerBase subscriber) { return NoPort<Cookie>(); }
		public EventConsumerBase Unsubscribe(string publisher_name, Cookie ck) { return NoPort<EventConsumerBase>(); }
		public void Connect_Consumer(string emitter_name, EventConsumerBase consumer) { NoPort<object>(); }
		public EventConsumerBase Disconnect_Consumer(string source_name) { return NoPort<EventConsumerBase>(); }
		public ConsumerDescription[] Get_All_Consumers() { return new ConsumerDescription[0]; }
		public ConsumerDescription[] Get_Named_Consumers(string[] names) { return NoPorts<ConsumerDescription>(names); }
		public EmitterDescription[] Get_All_Emitters() { return new EmitterDescription[0]; }
		public EmitterDescription[] Get_Named_Emitters(string[] names) { return NoPorts<EmitterDescription>(names); }
		public PublisherDescription[] Get_All_Publishers() { return new PublisherDescription[0]; }
		public PublisherDescription[] Get_Named_Publishers(string[] names) { return NoPorts<PublisherDescription>(names); }

		/// <summary>Any receptacle or event port named: this component has none.</summary>
		private static T NoPort<T>()
		{
			throw new InvalidName();
		}

		private static T[] NoPorts<T>(string[] names)
		{
			return names.Length == 0 ? new T[0] : throw new InvalidName();
		}
	}
}
