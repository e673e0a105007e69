// Stand-in for the CORBA runtime library's transaction service (Org.Omg.CosTransactions): a
// client-local Current that checks and tracks begin and commit; nothing reaches the servers.
namespace Org.Omg.CosTransactions
{
	public interface Current : Org.Omg.CORBA.Object
	{
		void Begin();
		void Commit(bool reportHeuristics);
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
	using Org.Omg.CosTransactions;

	public sealed class TransactionCurrentImpl : Current
	{
		private bool _active;

		public bool _Is_A(string repositoryId)
		{
			return repositoryId == "IDL:omg.org/CosTransactions/Current:1.0";
		}

		public void Begin()
		{
			lock (this)
			{
				if (_active)
					throw new SubtransactionsUnavailable();
				_active = true;
			}
		}

		public void Commit(bool reportHeuristics)
		{
			lock (this)
			{
				if (!_active)
					throw new NoTransaction();
				_active = false;
			}
		}
	}
}
