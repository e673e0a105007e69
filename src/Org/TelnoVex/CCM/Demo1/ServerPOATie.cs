/*
 * Server-side tie that lets a ServerOperations object serve Server requests by delegation. Each
 * component operation override, from the_name through the facet, receptacle and event operations,
 * forwards directly to the object held in _tie and returns its result unchanged. _This narrows the
 * servant's reference to Server. _Default_POA uses a POA given at construction in preference to
 * the inherited default.
 */
using System;
using Org.Omg.Components;
using Org.Omg.PortableServer;
using Org.Omg.PortableServer.POAPackage;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.CORBA.ORBPackage;


namespace Org.TelnoVex.CCM.Demo1
{
	[Serializable()]
	public class ServerPOATie:
		ServerPOA
	{
		// member data declarations...
		private ServerOperations _tie;
		/// <summary>
		/// Stays null when the one-argument constructor is used, which makes _Default_POA fall back
		/// to the base class.
		/// </summary>
		private Org.Omg.PortableServer.POA _poa;

		// constructors
		public ServerPOATie( ServerOperations tieObject)
		{
			// _tie must be set before any request arrives, because the overrides dereference it
			// without a null check.
			_tie=tieObject;
		}

		public ServerPOATie( ServerOperations tieObject, Org.Omg.PortableServer.POA poa )
		{
			_tie=tieObject;
			_poa = poa;
		}
		
		public override Server _This()
		{
			// Converts the generic reference from _This_Object into a typed Server through
			// ServerHelper.
			return ServerHelper.Narrow(_This_Object());
		}
		
		public override Server _This(Org.Omg.CORBA.ORB orb)
		{
			// Same as _This(), except that the reference is obtained through the given ORB.
			return ServerHelper.Narrow(_This_Object(orb));
		}

		// properties
		public ServerOperations _delegate
		{
			get
			{
				return _tie;
			}
			// Replacing the delegate redirects all later calls to the new object; no other field
			// needs updating.
			set
			{
				_tie=value;
			}
		}

		// methods
		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			// A POA passed to the two-argument constructor takes precedence; otherwise the base
			// class chooses.
			if( _poa != null ) return _poa;
			else return base._Default_POA();
		}

		public override string the_name
		{
			get {return _tie.the_name;}
			// Both the getter and the setter go to the delegate, so the tie keeps no copy of the
			// name.
			set {_tie.the_name = value;}
		}

		public override Display Provide_For_Clients()
		{
			return _tie.Provide_For_Clients();
		}

		public override Org.Omg.CORBA.IRObject Get_Component_Def()
		{
			return _tie.Get_Component_Def();
		}

		public override CCMHome Get_CCM_Home()
		{
			return _tie.Get_CCM_Home();
		}

		public override PrimaryKeyBase Get_Primary_Key()
		{
			return _tie.Get_Primary_Key();
		}

		public override void Configuration_Complete()
		{
			_tie.Configuration_Complete();
		}	
		
		/// <summary>
		/// The delegate handles removal; the tie does not clear _tie or _poa afterwards.
		/// </summary>
		public override void Remove()
		{
			_tie.Remove();
		}

		public override ComponentPortDescription Get_All_Ports()
		{
			return _tie.Get_All_Ports();
		}

		public override Org.Omg.CORBA.Object Provide_Facet(string name)
		{
			return _tie.Provide_Facet(name);
		}

		public override FacetDescription[] Get_All_Facets()
		{
			return _tie.Get_All_Facets();
		}

		public override FacetDescription[] Get_Named_Facets(string[] names)
		{
			return _tie.Get_Named_Facets(names);	
		}

		public override bool Same_Component(Org.Omg.CORBA.Object object_ref)
		{
			return _tie.Same_Component(object_ref);
		}

		/// <summary>
		/// Connection cookies are created and checked by the delegate; the tie passes them through
		/// untouched.
		/// </summary>
		public override Cookie Connect(string name, Org.Omg.CORBA.Object connection)
		{
			return _tie.Connect(name,connection);
		}

		public override Org.Omg.CORBA.Object Disconnect(string name, Cookie ck)
		{
			return _tie.Disconnect(name,ck);
		}
		public override ConnectionDescription[]  Get_Connections(string name)
		{
			return _tie.Get_Connections(name);
		}

		public override ReceptacleDescription[]  Get_All_Receptacles()
		{
			return _tie.Get_All_Receptacles();
		}

		public override ReceptacleDescription[]  Get_Named_Receptacles(string[] names)
		{
			return _tie.Get_Named_Receptacles(names);
		}

		public override EventConsumerBase Get_Consumer(string sink_name)
		{
			return _tie.Get_Consumer(sink_name);
		}

		public override Cookie Subscribe(string publisher_name, EventConsumerBase subscriber)
		{
			return _tie.Subscribe(publisher_name,subscriber);
		}

		public override EventConsumerBase Unsubscribe(string publisher_name, Cookie ck)
		{
			return _tie.Unsubscribe(publisher_name,ck);
		}

		public override void Connect_Consumer(string emitter_name, EventConsumerBase consumer)
		{
			_tie.Connect_Consumer(emitter_name,consumer);
		}

		public override EventConsumerBase Disconnect_Consumer(string source_name)
		{
			return _tie.Disconnect_Consumer(source_name);
		}

		public override ConsumerDescription[]  Get_All_Consumers()
		{
			return _tie.Get_All_Consumers();
		}

		public override ConsumerDescription[]  Get_Named_Consumers(string[] names)
		{
			return _tie.Get_Named_Consumers(names);
		}

		public override EmitterDescription[]  Get_All_Emitters()
		{
			return _tie.Get_All_Emitters();
		}

		public override EmitterDescription[]  Get_Named_Emitters(string[] names)
		{
			return _tie.Get_Named_Emitters(names);
		}

		public override PublisherDescription[]  Get_All_Publishers()
		{
			return _tie.Get_All_Publishers();
		}

		public override PublisherDescription[]  Get_Named_Publishers(string[] names)
		{
			// As with every forwarding method here, exceptions from the delegate reach the caller
			// unchanged.
			return _tie.Get_Named_Publishers(names);
		}
	}
}
