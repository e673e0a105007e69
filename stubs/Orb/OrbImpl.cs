// Stand-in for the CORBA runtime library's ORB: initial references, value factories, and a TCP
// transport on localhost with a thread per connection, so a servant may call other objects
// while it serves a request.
namespace ORBs
{
	using System;
	using SystemException = Org.Omg.CORBA.SystemException;
	using System.Collections;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Net;
	using System.Net.Sockets;
	using System.Threading;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	using OrbRuntime;

	public sealed class OrbImpl : Org.Omg.CORBA_2_3.ORB
	{
		public const int DefaultPort = 2809;
		internal const byte StatusOk = 0, StatusUser = 1, StatusSystem = 2;

		private readonly Dictionary<string, string> _initRefs = new Dictionary<string, string>();
		private readonly ConcurrentDictionary<string, Org.Omg.CORBA.Object> _registered = new ConcurrentDictionary<string, Org.Omg.CORBA.Object>();
		private readonly ConcurrentDictionary<string, ValueFactory> _factories = new ConcurrentDictionary<string, ValueFactory>();
		private readonly ConcurrentDictionary<string, ConcurrentBag<Connection>> _idle = new ConcurrentDictionary<string, ConcurrentBag<Connection>>();
		private readonly ConcurrentDictionary<string, ServerTransaction> _transactions = new ConcurrentDictionary<string, ServerTransaction>();
		private readonly int _requestedPort;
		private TcpListener _listener;
		private PoaImpl _rootPoa;
		private TransactionCurrentImpl _current;

		/// <summary>Reads -ORBInitRef Name=corbaloc::host:port/Key and -ORBPort N; properties need no effect.</summary>
		public OrbImpl(string[] args, IDictionary props)
		{
			for (int i = 0; args != null && i + 1 < args.Length; i++)
			{
				if (args[i] == "-ORBInitRef" && args[i + 1].Contains('='))
				{
					string[] parts = args[++i].Split('=', 2);
					_initRefs[parts[0]] = parts[1];
				}
				else if (args[i] == "-ORBPort")
					_requestedPort = int.Parse(args[++i]);
			}
			foreach (KeyValuePair<string, ValueFactory> library in LibraryValues.Factories())
				_factories[library.Key] = library.Value;
		}

		/// <summary>The port this ORB serves on, or 0 while it serves nothing.</summary>
		public int Port
		{
			get { return _listener == null ? 0 : ((IPEndPoint)_listener.LocalEndpoint).Port; }
		}

		internal PoaImpl RootPoa
		{
			get
			{
				lock (this)
				{
					if (_rootPoa == null)
					{
						// Only the loopback address is listened on, so processes on other machines
						// cannot reach this ORB.
						_listener = new TcpListener(IPAddress.Loopback, _requestedPort);
						_listener.Start();
						_rootPoa = new PoaImpl(this);
						PoaImpl.Default = _rootPoa;
						Thread accept = new Thread(AcceptLoop) { IsBackground = true, Name = "ORB accept " + Port };
						accept.Start();
					}
					return _rootPoa;
				}
			}
		}

		public override Org.Omg.CORBA.Object Resolve_Initial_References(string name)
		{
			if (_registered.TryGetValue(name, out Org.Omg.CORBA.Object registered))
				return registered;
			if (name == "RootPOA")
				return RootPoa;
			if (name == "TransactionCurrent")
			{
				lock (this)
					return _current ??= new TransactionCurrentImpl(this);
			}
			string location;
			if (!_initRefs.TryGetValue(name, out location))
			{
				if (name != "NameService" && name != "ComponentHomeFinder")
					throw new Org.Omg.CORBA.ORBPackage.InvalidName(name);
				location = "corbaloc::localhost:" + DefaultPort + "/" + name;
			}
			return Corbaloc(location);
		}

		/// <summary>A reference from corbaloc::host:port/Key; its type is asked of the server when needed.</summary>
		private Org.Omg.CORBA.Object Corbaloc(string location)
		{
			const string prefix = "corbaloc::";
			int slash = location.IndexOf('/');
			int colon = location.LastIndexOf(':', slash < 0 ? location.Length - 1 : slash);
			if (!location.StartsWith(prefix) || slash < 0 || colon < prefix.Length)
				throw new BAD_PARAM("Bad corbaloc " + location);
			string host = location.Substring(prefix.Length, colon - prefix.Length);
			int port = int.Parse(location.Substring(colon + 1, slash - colon - 1));
			GenericStub stub = new GenericStub();
			stub._Set_Delegate(new RefDelegate(this, new Ior("", host, port, location.Substring(slash + 1))));
			return stub;
		}

		public override void Register_Initial_Reference(string name, Org.Omg.CORBA.Object obj)
		{
			// A name already registered is overwritten here, whereas the CORBA ORB raises
			// InvalidName for a name that is already registered or empty.
			_registered[name] = obj;
		}

		/// <summary>
		/// waitForCompletion is ignored: requests already running go on in their threads and
		/// nothing waits for them, unlike CORBA shutdown, which with true blocks until they finish.
		/// </summary>
		public override void Shutdown(bool waitForCompletion)
		{
			lock (this)
			{
				_listener?.Stop();
				foreach (ConcurrentBag<Connection> bag in _idle.Values)
					while (bag.TryTake(out Connection c))
						c.Dispose();
			}
		}

		public override ValueFactory Register_Value_Factory(string id, ValueFactory factory)
		{
			_factories.TryGetValue(id, out ValueFactory old);
			_factories[id] = factory;
			return old;
		}

		public override ValueFactory Lookup_Value_Factory(string id)
		{
			_factories.TryGetValue(id, out ValueFactory factory);
			return factory;
		}

		internal bool Serves(Ior ior)
		{
			return _listener != null && ior.Port == Port && (ior.Host == "localhost" || ior.Host == "127.0.0.1");
		}

		internal Ior MakeIor(string typeId, string key)
		{
			return new Ior(typeId, "localhost", Port, key);
		}

		// ---- client side ----

		/// <summary>Sends a request, with the id of this ORB's active transaction, and returns the reply's status and body.</summary>
		internal byte[] Send(Ior target, string operation, byte[] args, out byte status)
		{
			string endpoint = target.Host + ":" + target.Port;
			ConcurrentBag<Connection> bag = _idle.GetOrAdd(endpoint, _ => new ConcurrentBag<Connection>());
			Connection connection;
			if (!bag.TryTake(out connection))
				connection = Connection.Open(target.Host, target.Port);
			byte[] reply;
			try {
				BufferOutputStream header = new BufferOutputStream(this);
				header.Write_String(target.Key);
				header.Write_String(operation);
				header.Write_String(_current?.Carry(target) ?? "");
				reply = connection.Call(header.ToArray(), args);
			} catch (Exception ex) when (ex is IOException || ex is SocketException || ex is ObjectDisposedException) {
				connection.Dispose();
				throw new COMM_FAILURE(ex.Message);
			}
			bag.Add(connection);
			status = reply[0];
			return reply;
		}

		// ---- server side ----

		private void AcceptLoop()
		{
			try {
				while (true)
				{
					Connection connection = new Connection(_listener.AcceptTcpClient());
					Thread serve = new Thread(() => Serve(connection)) { IsBackground = true, Name = "ORB connection" };
					serve.Start();
				}
			} catch (Exception) {
				// The listener was stopped.
			}
		}

		private void Serve(Connection connection)
		{
			try {
				while (true)
				{
					byte[] request = connection.ReadFrame();
					if (request == null)
						break;
					connection.WriteFrame(Dispatch(request));
				}
			} catch (Exception) {
				// The peer went away.
			} finally {
				connection.Dispose();
			}
		}

		/// <summary>
		/// Runs one request: ends a transaction, or finds the servant by key and answers _is_a or hands on
		/// to its skeleton, under the transaction the request carries.
		/// </summary>
		internal byte[] Dispatch(byte[] request)
		{
			BufferInputStream input = new BufferInputStream(this, request, 0);
			BufferOutputStream reply;
			try {
				string key = input.Read_String();
				string operation = input.Read_String();
				string transaction = input.Read_String();
				if (operation == "_commit" || operation == "_rollback")
				{
					if (_transactions.TryRemove(input.Read_String(), out ServerTransaction ended) && operation == "_rollback")
						ended.Rollback();
					reply = new BufferOutputStream(this);
					reply.Write_Octet(StatusOk);
					return reply.ToArray();
				}
				Org.Omg.PortableServer.Servant servant = RootPoa.Find(key);
				if (servant == null && _registered.TryGetValue(key, out Org.Omg.CORBA.Object alias) && alias is ObjectImpl impl)
					servant = RootPoa.Find(RefDelegate.IorOf(impl).Key);
				if (servant == null)
					throw new OBJECT_NOT_EXIST("No object has the key " + key);
				// Of the operations every CORBA object has, only _is_a is answered here;
				// _non_existent and the rest are handed to the servant's _Invoke like any other
				// operation.
				if (operation == "_is_a")
				{
					bool isA = servant._All_Interfaces(RootPoa, null).Contains(input.Read_String());
					reply = new BufferOutputStream(this);
					reply.Write_Octet(StatusOk);
					reply.Write_Boolean(isA);
				}
				else
				{
					ReplyHandler handler = new ReplyHandler(this);
					ServerTransaction.Current = transaction == "" ? null : _transactions.GetOrAdd(transaction, _ => new ServerTransaction());
					try {
						reply = (BufferOutputStream)((InvokeHandler)servant)._Invoke(operation, input, handler);
					} finally {
						ServerTransaction.Current = null;
					}
				}
			} catch (Exception ex) {
				// A system exception crosses as its type name and message only; the minor code and
				// completion status that a CORBA system exception carries are not sent.
				SystemException system = ex as SystemException ?? new UNKNOWN(ex.GetType().FullName + ": " + ex.Message);
				reply = new BufferOutputStream(this);
				reply.Write_Octet(StatusSystem);
				reply.Write_String(system.GetType().FullName);
				reply.Write_String(system.Message ?? "");
			}
			return reply.ToArray();
		}

		private sealed class ReplyHandler : ResponseHandler
		{
			private readonly OrbImpl _orb;

			public ReplyHandler(OrbImpl orb)
			{
				_orb = orb;
			}

			public Org.Omg.CORBA.Portable.OutputStream CreateReply()
			{
				BufferOutputStream os = new BufferOutputStream(_orb);
				os.Write_Octet(StatusOk);
				return os;
			}

			public Org.Omg.CORBA.Portable.OutputStream CreateExceptionReply()
			{
				BufferOutputStream os = new BufferOutputStream(_orb);
				os.Write_Octet(StatusUser);
				return os;
			}
		}
	}

	/// <summary>One TCP connection carrying length-prefixed frames.</summary>
	internal sealed class Connection : IDisposable
	{
		private readonly TcpClient _client;
		private readonly Stream _stream;

		public Connection(TcpClient client)
		{
			_client = client;
			_client.NoDelay = true;
			_stream = client.GetStream();
		}

		public static Connection Open(string host, int port)
		{
			TcpClient client = new TcpClient(AddressFamily.InterNetwork);
			try {
				IPAddress[] addresses = Dns.GetHostAddresses(host).Where(a => a.AddressFamily == AddressFamily.InterNetwork).ToArray();
				client.Connect(addresses, port);
			} catch (SocketException ex) {
				client.Dispose();
				throw new COMM_FAILURE("Cannot reach " + host + ":" + port + ": " + ex.Message);
			}
			return new Connection(client);
		}

		public byte[] Call(byte[] header, byte[] args)
		{
			byte[] frame = new byte[header.Length + args.Length];
			Buffer.BlockCopy(header, 0, frame, 0, header.Length);
			Buffer.BlockCopy(args, 0, frame, header.Length, args.Length);
			WriteFrame(frame);
			return ReadFrame() ?? throw new IOException("The connection was closed");
		}

		/// <summary>
		/// A frame is a four-byte length in the machine's byte order followed by the body, not a
		/// GIOP message, so only another ORB of this kind can read it.
		/// </summary>
		public void WriteFrame(byte[] frame)
		{
			byte[] length = BitConverter.GetBytes(frame.Length);
			_stream.Write(length, 0, 4);
			_stream.Write(frame, 0, frame.Length);
			_stream.Flush();
		}

		public byte[] ReadFrame()
		{
			byte[] length = new byte[4];
			if (!Fill(length))
				return null;
			byte[] frame = new byte[BitConverter.ToInt32(length, 0)];
			if (!Fill(frame))
				throw new IOException("The connection was closed mid-frame");
			return frame;
		}

		private bool Fill(byte[] buffer)
		{
			int read = 0;
			while (read < buffer.Length)
			{
				int n = _stream.Read(buffer, read, buffer.Length - read);
				if (n == 0)
					return false;
				read += n;
			}
			return true;
		}

		public void Dispose()
		{
			_client.Dispose();
		}
	}
}
