// Stand-in for the CORBA runtime library's component model (Org.Omg.Components): the component
// and home interfaces the project's skeletons implement, their helpers, the port descriptions,
// the user exceptions, the runtime's own stubs, and the HomeFinder servant a container fills
// with its homes and publishes as the initial reference ComponentHomeFinder.
namespace Org.Omg.Components
{
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	using OrbRuntime;

	public interface CCMHomeOperations
	{
		IRObject Get_Component_Def();
		IRObject Get_Home_Def();
		void Remove_Component(CCMObject comp);
		void Remove_Home();
	}

	public interface KeylessCCMHomeOperations
	{
		CCMObject Create_Component();
	}

	public interface NavigationOperations
	{
		Object Provide_Facet(string name);
		FacetDescription[] Get_All_Facets();
		FacetDescription[] Get_Named_Facets(string[] names);
		bool Same_Component(Object object_ref);
	}

	public interface ReceptaclesOperations
	{
		Cookie Connect(string name, Object connection);
		Object Disconnect(string name, Cookie ck);
		ConnectionDescription[] Get_Connections(string name);
		ReceptacleDescription[] Get_All_Receptacles();
		ReceptacleDescription[] Get_Named_Receptacles(string[] names);
	}

	public interface EventsOperations
	{
		EventConsumerBase Get_Consumer(string sink_name);
		Cookie Subscribe(string publisher_name, EventConsumerBase subscriber);
		EventConsumerBase Unsubscribe(string publisher_name, Cookie ck);
		void Connect_Consumer(string emitter_name, EventConsumerBase consumer);
		EventConsumerBase Disconnect_Consumer(string source_name);
		ConsumerDescription[] Get_All_Consumers();
		ConsumerDescription[] Get_Named_Consumers(string[] names);
		EmitterDescription[] Get_All_Emitters();
		EmitterDescription[] Get_Named_Emitters(string[] names);
		PublisherDescription[] Get_All_Publishers();
		PublisherDescription[] Get_Named_Publishers(string[] names);
	}

	/// <summary>A component: its own members plus its facets, receptacles and event ports (each declared once).</summary>
	public interface CCMObjectOperations : NavigationOperations, ReceptaclesOperations, EventsOperations
	{
		IRObject Get_Component_Def();
		CCMHome Get_CCM_Home();
		PrimaryKeyBase Get_Primary_Key();
		void Configuration_Complete();
		void Remove();
		ComponentPortDescription Get_All_Ports();
	}

	/// <summary>
	/// Only the lookup by name is declared here. The CCM HomeFinder interface also declares
	/// find_home_by_component_type and find_home_by_home_type, which neither this stub nor its
	/// servant offers.
	/// </summary>
	public interface HomeFinderOperations
	{
		CCMHome Find_Home_By_Name(string home_name);
	}

	public interface CCMHome : CCMHomeOperations, Object, IDLEntity { }
	public interface KeylessCCMHome : KeylessCCMHomeOperations, Object, IDLEntity { }
	public interface Navigation : NavigationOperations, Object, IDLEntity { }
	public interface Receptacles : ReceptaclesOperations, Object, IDLEntity { }
	public interface Events : EventsOperations, Object, IDLEntity { }
	public interface CCMObject : CCMObjectOperations, Navigation, Receptacles, Events, Object, IDLEntity { }
	/// <summary>
	/// EventConsumerBase declares no operations in this stub. The CCM interface of that name
	/// declares push_event for delivering an event, so a consumer reference here can be passed and
	/// returned but never pushed to.
	/// </summary>
	public interface EventConsumerBase : Object, IDLEntity { }
	public interface HomeFinder : HomeFinderOperations, Object, IDLEntity { }

	/// <summary>Values carried by value; a component without such ports never makes one.</summary>
	public interface Cookie : ValueBase { }
	public interface PrimaryKeyBase : ValueBase { }
	/// <summary>
	/// The description values here declare no members, whereas the CCM valuetypes of these names
	/// carry fields such as port names, repository ids, cookies, object references and, for
	/// ComponentPortDescription, sequences of each kind of description. Cookie above likewise lacks
	/// the octet sequence that the CCM Cookie holds.
	/// </summary>
	public interface ComponentPortDescription : ValueBase { }
	public interface ConnectionDescription : ValueBase { }
	public interface ConsumerDescription : ValueBase { }
	public interface EmitterDescription : ValueBase { }
	public interface FacetDescription : ValueBase { }
	public interface PublisherDescription : ValueBase { }
	public interface ReceptacleDescription : ValueBase { }

	public sealed class CookieHelper : CcmValueHelper<Cookie> { }
	public sealed class PrimaryKeyBaseHelper : CcmValueHelper<PrimaryKeyBase> { }
	public sealed class ComponentPortDescriptionHelper : CcmValueHelper<ComponentPortDescription> { }
	public sealed class ConnectionDescriptionsHelper : CcmValueSeqHelper<ConnectionDescription> { }
	public sealed class ConsumerDescriptionsHelper : CcmValueSeqHelper<ConsumerDescription> { }
	public sealed class EmitterDescriptionsHelper : CcmValueSeqHelper<EmitterDescription> { }
	public sealed class FacetDescriptionsHelper : CcmValueSeqHelper<FacetDescription> { }
	public sealed class PublisherDescriptionsHelper : CcmValueSeqHelper<PublisherDescription> { }
	public sealed class ReceptacleDescriptionsHelper : CcmValueSeqHelper<ReceptacleDescription> { }

	public sealed class CCMHomeHelper : CcmReferenceHelper<CCMHome, CCMHomeStub> { }
	public sealed class CCMObjectHelper : CcmReferenceHelper<CCMObject, CCMObjectStub> { }
	public sealed class EventConsumerBaseHelper : CcmReferenceHelper<EventConsumerBase, EventConsumerBaseStub> { }

	public static class HomeFinderHelper
	{
		public static string Id() { return "IDL:omg.org/Components/HomeFinder:1.0"; }

		public static HomeFinder Narrow(Object obj)
		{
			if (obj == null || obj is HomeFinder)
				return (HomeFinder)obj;
			if (!obj._Is_A(Id()))
				throw new BAD_PARAM();
			HomeFinderStub stub = new HomeFinderStub();
			stub._Set_Delegate(((ObjectImpl)obj)._Get_Delegate());
			return stub;
		}
	}

	/// <summary>A port or feature name.</summary>
	public static class FeatureNameHelper
	{
		public static string Read(InputStream istream) { return istream.Read_String(); }
		public static void Write(OutputStream ostream, string value) { ostream.Write_String(value); }
	}

	public static class NameListHelper
	{
		public static string[] Read(InputStream istream)
		{
			return OrbRuntime.Sequences.Read(istream, input => input.Read_String(), false);
		}

		public static void Write(OutputStream ostream, string[] value)
		{
			OrbRuntime.Sequences.Write(ostream, value, (os, name) => os.Write_String(name), false);
		}
	}

	public sealed class AlreadyConnected : UserException { public AlreadyConnected() : base(AlreadyConnectedHelper.Id()) { } }
	public sealed class CookieRequired : UserException { public CookieRequired() : base(CookieRequiredHelper.Id()) { } }
	public sealed class CreateFailure : UserException { public CreateFailure() : base(CreateFailureHelper.Id()) { } }
	public sealed class ExceededConnectionLimit : UserException { public ExceededConnectionLimit() : base(ExceededConnectionLimitHelper.Id()) { } }
	public sealed class HomeNotFound : UserException { public HomeNotFound() : base(HomeNotFoundHelper.Id()) { } }
	public sealed class InvalidConfiguration : UserException { public InvalidConfiguration() : base(InvalidConfigurationHelper.Id()) { } }
	public sealed class InvalidConnection : UserException { public InvalidConnection() : base(InvalidConnectionHelper.Id()) { } }
	public sealed class InvalidName : UserException { public InvalidName() : base(InvalidNameHelper.Id()) { } }
	public sealed class NoConnection : UserException { public NoConnection() : base(NoConnectionHelper.Id()) { } }
	public sealed class NoKeyAvailable : UserException { public NoKeyAvailable() : base(NoKeyAvailableHelper.Id()) { } }
	public sealed class RemoveFailure : UserException { public RemoveFailure() : base(RemoveFailureHelper.Id()) { } }

	public sealed class AlreadyConnectedHelper : CcmExceptionHelper<AlreadyConnected> { }
	public sealed class CookieRequiredHelper : CcmExceptionHelper<CookieRequired> { }
	public sealed class CreateFailureHelper : CcmExceptionHelper<CreateFailure> { }
	public sealed class ExceededConnectionLimitHelper : CcmExceptionHelper<ExceededConnectionLimit> { }
	public sealed class HomeNotFoundHelper : CcmExceptionHelper<HomeNotFound> { }
	public sealed class InvalidConfigurationHelper : CcmExceptionHelper<InvalidConfiguration> { }
	public sealed class InvalidConnectionHelper : CcmExceptionHelper<InvalidConnection> { }
	public sealed class InvalidNameHelper : CcmExceptionHelper<InvalidName> { }
	public sealed class NoConnectionHelper : CcmExceptionHelper<NoConnection> { }
	public sealed class NoKeyAvailableHelper : CcmExceptionHelper<NoKeyAvailable> { }
	public sealed class RemoveFailureHelper : CcmExceptionHelper<RemoveFailure> { }
}

namespace OrbRuntime
{
	using System;
	using System.Collections.Concurrent;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	using Org.Omg.Components;
	using Object = Org.Omg.CORBA.Object;

	/// <summary>The helper of a component exception without members: its id on the wire, nothing after it.</summary>
	public abstract class CcmExceptionHelper<T> where T : UserException, new()
	{
		public static string Id() { return "IDL:omg.org/Components/" + typeof(T).Name + ":1.0"; }

		public static T Read(InputStream istream)
		{
			if (istream.Read_String() != Id())
				throw new MARSHAL("Expected " + Id());
			return new T();
		}

		public static void Write(OutputStream ostream, T value) { ostream.Write_String(Id()); }

		internal static (string, Func<InputStream, System.Exception>) Declared() { return (Id(), Read); }
	}

	/// <summary>The helper of a component reference, read into the runtime's stub of its type.</summary>
	public abstract class CcmReferenceHelper<T, TStub> where T : class, Object where TStub : ObjectImpl, T
	{
		public static T Read(InputStream istream) { return (T)istream.Read_Object(typeof(TStub)); }
		public static void Write(OutputStream ostream, T value) { ostream.Write_Object(value); }
	}

	/// <summary>The helper of a component value type.</summary>
	public abstract class CcmValueHelper<T> where T : class, ValueBase
	{
		private static readonly string _id = "IDL:omg.org/Components/" + typeof(T).Name + ":1.0";

		public static T Read(InputStream istream) { return (T)((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(_id); }
		public static void Write(OutputStream ostream, T value) { ((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value, _id); }
	}

	/// <summary>The helper of a sequence of component values: its length, then each value.</summary>
	public abstract class CcmValueSeqHelper<T> where T : class, ValueBase
	{
		public static T[] Read(InputStream istream)
		{
			return Sequences.Read(istream, CcmValueHelper<T>.Read, false);
		}

		public static void Write(OutputStream ostream, T[] value)
		{
			Sequences.Write(ostream, value, CcmValueHelper<T>.Write, false);
		}
	}

	/// <summary>A stub of a component interface: any component exception arriving is decoded.</summary>
	public abstract class CcmStub<TOperations> : RuntimeStub
	{
		/// <summary>
		/// Every CCM stub decodes all eleven component exceptions for every operation. A stub
		/// generated from the IDL decodes only the exceptions that the called operation declares in
		/// its raises clause.
		/// </summary>
		private static readonly (string, Func<InputStream, System.Exception>)[] _exceptions =
		{
			CcmExceptionHelper<AlreadyConnected>.Declared(), CcmExceptionHelper<CookieRequired>.Declared(), CcmExceptionHelper<CreateFailure>.Declared(),
			CcmExceptionHelper<ExceededConnectionLimit>.Declared(), CcmExceptionHelper<HomeNotFound>.Declared(),
			CcmExceptionHelper<InvalidConfiguration>.Declared(), CcmExceptionHelper<InvalidConnection>.Declared(), CcmExceptionHelper<InvalidName>.Declared(),
			CcmExceptionHelper<NoConnection>.Declared(), CcmExceptionHelper<NoKeyAvailable>.Declared(), CcmExceptionHelper<RemoveFailure>.Declared()
		};

		private readonly string _id;

		protected CcmStub(string id)
		{
			_id = id;
		}

		/// <summary>
		/// Only the stub's own repository id is listed. A stub generated from the IDL also lists
		/// the ids of the interfaces it inherits, so CCMObjectStub here does not report Navigation,
		/// Receptacles or Events among its ids.
		/// </summary>
		public override string[] _Ids() { return new[] { _id }; }

		protected T Get<T>(string operation, Func<TOperations, T> local, Func<InputStream, T> result, Action<OutputStream> args = null)
		{
			return Call(operation, local, args ?? (os => { }), result, _exceptions);
		}

		protected void Do(string operation, Action<TOperations> local, Action<OutputStream> args = null)
		{
			Get<object>(operation, s => { local(s); return null; }, input => null, args);
		}
	}

	public sealed class CCMHomeStub : CcmStub<CCMHomeOperations>, CCMHome
	{
		public CCMHomeStub() : base("IDL:omg.org/Components/CCMHome:1.0") { }

		public IRObject Get_Component_Def() { return Get("get_component_def", s => s.Get_Component_Def(), IRObjectHelper.Read); }
		public IRObject Get_Home_Def() { return Get("get_home_def", s => s.Get_Home_Def(), IRObjectHelper.Read); }
		public void Remove_Component(CCMObject comp) { Do("remove_component", s => s.Remove_Component(comp), os => CCMObjectHelper.Write(os, comp)); }
		public void Remove_Home() { Do("remove_home", s => s.Remove_Home()); }
	}

	public sealed class HomeFinderStub : CcmStub<HomeFinderOperations>, HomeFinder
	{
		public HomeFinderStub() : base(HomeFinderHelper.Id()) { }

		public CCMHome Find_Home_By_Name(string home_name)
		{
			return Get("find_home_by_name", s => s.Find_Home_By_Name(home_name), CCMHomeHelper.Read, os => os.Write_String(home_name));
		}
	}

	public sealed class EventConsumerBaseStub : CcmStub<EventConsumerBase>, EventConsumerBase
	{
		public EventConsumerBaseStub() : base("IDL:omg.org/Components/EventConsumerBase:1.0") { }
	}

	public sealed class CCMObjectStub : CcmStub<CCMObjectOperations>, CCMObject
	{
		public CCMObjectStub() : base("IDL:omg.org/Components/CCMObject:1.0") { }

		public IRObject Get_Component_Def() { return Get("get_component_def", s => s.Get_Component_Def(), IRObjectHelper.Read); }
		public CCMHome Get_CCM_Home() { return Get("get_CCM_home", s => s.Get_CCM_Home(), CCMHomeHelper.Read); }
		public PrimaryKeyBase Get_Primary_Key() { return Get("get_primary_key", s => s.Get_Primary_Key(), PrimaryKeyBaseHelper.Read); }
		public void Configuration_Complete() { Do("configuration_complete", s => s.Configuration_Complete()); }
		public void Remove() { Do("remove", s => s.Remove()); }
		public ComponentPortDescription Get_All_Ports() { return Get("get_all_ports", s => s.Get_All_Ports(), ComponentPortDescriptionHelper.Read); }

		public Object Provide_Facet(string name)
		{
			return Get("provide_facet", s => s.Provide_Facet(name), input => input.Read_Object(), os => FeatureNameHelper.Write(os, name));
		}

		public FacetDescription[] Get_All_Facets() { return Get("get_all_facets", s => s.Get_All_Facets(), FacetDescriptionsHelper.Read); }

		public FacetDescription[] Get_Named_Facets(string[] names)
		{
			return Get("get_named_facets", s => s.Get_Named_Facets(names), FacetDescriptionsHelper.Read, os => NameListHelper.Write(os, names));
		}

		public bool Same_Component(Object object_ref)
		{
			return Get("same_component", s => s.Same_Component(object_ref), input => input.Read_Boolean(), os => os.Write_Object(object_ref));
		}

		public Cookie Connect(string name, Object connection)
		{
			return Get("connect", s => s.Connect(name, connection), CookieHelper.Read, os => { FeatureNameHelper.Write(os, name); os.Write_Object(connection); });
		}

		public Object Disconnect(string name, Cookie ck)
		{
			return Get("disconnect", s => s.Disconnect(name, ck), input => input.Read_Object(), os => { FeatureNameHelper.Write(os, name); CookieHelper.Write(os, ck); });
		}

		public ConnectionDescription[] Get_Connections(string name)
		{
			return Get("get_connections", s => s.Get_Connections(name), ConnectionDescriptionsHelper.Read, os => FeatureNameHelper.Write(os, name));
		}

		public ReceptacleDescription[] Get_All_Receptacles() { return Get("get_all_receptacles", s => s.Get_All_Receptacles(), ReceptacleDescriptionsHelper.Read); }

		public ReceptacleDescription[] Get_Named_Receptacles(string[] names)
		{
			return Get("get_named_receptacles", s => s.Get_Named_Receptacles(names), ReceptacleDescriptionsHelper.Read, os => NameListHelper.Write(os, names));
		}

		public EventConsumerBase Get_Consumer(string sink_name)
		{
			return Get("get_consumer", s => s.Get_Consumer(sink_name), EventConsumerBaseHelper.Read, os => FeatureNameHelper.Write(os, sink_name));
		}

		public Cookie Subscribe(string publisher_name, EventConsumerBase subscriber)
		{
			return Get("subscribe", s => s.Subscribe(publisher_name, subscriber), CookieHelper.Read,
				os => { FeatureNameHelper.Write(os, publisher_name); EventConsumerBaseHelper.Write(os, subscriber); });
		}

		public EventConsumerBase Unsubscribe(string publisher_name, Cookie ck)
		{
			return Get("unsubscribe", s => s.Unsubscribe(publisher_name, ck), EventConsumerBaseHelper.Read,
				os => { FeatureNameHelper.Write(os, publisher_name); CookieHelper.Write(os, ck); });
		}

		public void Connect_Consumer(string emitter_name, EventConsumerBase consumer)
		{
			Do("connect_consumer", s => s.Connect_Consumer(emitter_name, consumer),
				os => { FeatureNameHelper.Write(os, emitter_name); EventConsumerBaseHelper.Write(os, consumer); });
		}

		public EventConsumerBase Disconnect_Consumer(string source_name)
		{
			return Get("disconnect_consumer", s => s.Disconnect_Consumer(source_name), EventConsumerBaseHelper.Read, os => FeatureNameHelper.Write(os, source_name));
		}

		public ConsumerDescription[] Get_All_Consumers() { return Get("get_all_consumers", s => s.Get_All_Consumers(), ConsumerDescriptionsHelper.Read); }
		public EmitterDescription[] Get_All_Emitters() { return Get("get_all_emitters", s => s.Get_All_Emitters(), EmitterDescriptionsHelper.Read); }
		public PublisherDescription[] Get_All_Publishers() { return Get("get_all_publishers", s => s.Get_All_Publishers(), PublisherDescriptionsHelper.Read); }

		public ConsumerDescription[] Get_Named_Consumers(string[] names)
		{
			return Get("get_named_consumers", s => s.Get_Named_Consumers(names), ConsumerDescriptionsHelper.Read, os => NameListHelper.Write(os, names));
		}

		public EmitterDescription[] Get_Named_Emitters(string[] names)
		{
			return Get("get_named_emitters", s => s.Get_Named_Emitters(names), EmitterDescriptionsHelper.Read, os => NameListHelper.Write(os, names));
		}

		public PublisherDescription[] Get_Named_Publishers(string[] names)
		{
			return Get("get_named_publishers", s => s.Get_Named_Publishers(names), PublisherDescriptionsHelper.Read, os => NameListHelper.Write(os, names));
		}
	}

	/// <summary>Finds a container's homes by the names they were registered under.</summary>
	public sealed class HomeFinderServant : Org.Omg.PortableServer.Servant, InvokeHandler, HomeFinderOperations
	{
		private readonly ConcurrentDictionary<string, CCMHome> _homes = new ConcurrentDictionary<string, CCMHome>();

		public void Bind(string name, CCMHome home) { _homes[name] = home; }
		public void Unbind(string name) { _homes.TryRemove(name, out _); }

		public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return new[] { HomeFinderHelper.Id() };
		}

		public CCMHome Find_Home_By_Name(string home_name)
		{
			return _homes.TryGetValue(home_name ?? "", out CCMHome home) ? home : throw new HomeNotFound();
		}

		public OutputStream _Invoke(string method, InputStream input, ResponseHandler handler)
		{
			if (method != "find_home_by_name")
				throw new BAD_OPERATION(method);
			OutputStream os;
			try {
				CCMHome home = Find_Home_By_Name(input.Read_String());
				os = handler.CreateReply();
				CCMHomeHelper.Write(os, home);
			} catch (HomeNotFound ex) {
				os = handler.CreateExceptionReply();
				HomeNotFoundHelper.Write(os, ex);
			}
			return os;
		}
	}
}
