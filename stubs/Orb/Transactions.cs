// Stand-in for the CORBA runtime library's transaction service (Org.Omg.CosTransactions): while a
// client's Current has a transaction active, every request its ORB sends carries the transaction's
// id, and the serving ORB runs the servant under it, so the container can register undo actions
// for it. Commit and Rollback end it at each server it reached: rollback runs that server's undo
// actions, last first; commit drops them.
namespace Org.Omg.CosTransactions
{
	public interface Current : Org.Omg.CORBA.Object
	{
		void Begin();
		void Commit(bool reportHeuristics);
		void Rollback();
	}

	public static class CurrentHelper
	{
		public static Current Narrow(Org.Omg.CORBA.Object obj)
		{
			if (obj == null || obj is Current)
				return (Current)obj;
			throw new Org.Omg.CORBA.BAD_PARAM();
		}
	}

	public sealed class SubtransactionsUnavailable : Org.Omg.CORBA.UserException
	{
		public SubtransactionsUnavailable() : base("IDL:omg.org/CosTransactions/SubtransactionsUnavailable:1.0") { }
	}

	public sealed class NoTransaction : Org.Omg.CORBA.UserException
	{
		public NoTransaction() : base("IDL:omg.org/CosTransactions/NoTransaction:1.0") { }
	}
}

namespace OrbRuntime
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Org.Omg.CosTransactions;

	/// <summary>A client ORB's Current: the active transaction's id and the servers its requests reached.</summary>
	public sealed class TransactionCurrentImpl : Current
	{
		private readonly ORBs.OrbImpl _orb;
		private readonly HashSet<Ior> _reached = new HashSet<Ior>();
		private string _id;

		public TransactionCurrentImpl(ORBs.OrbImpl orb)
		{
			_orb = orb;
		}

		public bool _Is_A(string repositoryId)
		{
			return repositoryId == "IDL:omg.org/CosTransactions/Current:1.0";
		}

		/// <summary>The transaction id a request to the target carries ("" for none); the target's server is then reached.</summary>
		internal string Carry(Ior target)
		{
			lock (this)
			{
				if (_id == null)
					return "";
				_reached.Add(new Ior("", target.Host, target.Port, ""));
				return _id;
			}
		}

		public void Begin()
		{
			lock (this)
			{
				if (_id != null)
					throw new SubtransactionsUnavailable();
				_id = Guid.NewGuid().ToString();
			}
		}

		public void Commit(bool reportHeuristics)
		{
			End("_commit");
		}

		public void Rollback()
		{
			End("_rollback");
		}

		/// <summary>Sends the ending operation with the transaction's id to each server it reached.</summary>
		private void End(string operation)
		{
			string id;
			Ior[] reached;
			lock (this)
			{
				if (_id == null)
					throw new NoTransaction();
				id = _id;
				reached = _reached.ToArray();
				_id = null;
				_reached.Clear();
			}
			foreach (Ior server in reached)
			{
				RefDelegate end = new RefDelegate(_orb, server);
				Org.Omg.CORBA.Portable.OutputStream os = end.Request(null, operation, true);
				os.Write_String(id);
				end.Invoke(null, os);
			}
		}
	}

	/// <summary>A transaction at a server that its requests reached: the undo actions registered under it.</summary>
	public sealed class ServerTransaction
	{
		[ThreadStatic]
		private static ServerTransaction _current;
		private readonly List<Action> _undo = new List<Action>();

		/// <summary>The transaction of the request this thread is dispatching, or null.</summary>
		public static ServerTransaction Current
		{
			get { return _current; }
			internal set { _current = value; }
		}

		/// <summary>Registers an action that a rollback runs; a commit drops it.</summary>
		public void OnRollback(Action undo)
		{
			lock (_undo)
				_undo.Add(undo);
		}

		internal void Rollback()
		{
			Action[] undo;
			lock (_undo)
				undo = _undo.ToArray();
			for (int i = undo.Length - 1; i >= 0; i--)
				undo[i]();
		}
	}
}
