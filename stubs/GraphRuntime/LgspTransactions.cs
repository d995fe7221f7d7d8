// A small working replacement for the graph-rewrite runtime the grammar was generated against:
// the transaction manager of namespace de.talvorix.ipd.grGen.lgsp, which undoes graph changes.
using System;
using System.Collections.Generic;

namespace de.talvorix.ipd.grGen.lgsp
{
	/// <summary>
	/// While a transaction is open, the graph logs every change as the action that reverts it.
	/// Rollback runs those actions newest first, which restores the same node and edge objects
	/// with their endpoints and attribute values. A manager touches the graph only while it has
	/// a transaction open.
	/// </summary>
	public class LGSPTransactionManager
	{
		private readonly LGSPGraph graph;
		private readonly List<Action> undoLog = new List<Action>();
		/// <summary>For each open transaction, the log length when it started.</summary>
		private readonly List<int> transactionStarts = new List<int>();

		public LGSPTransactionManager(LGSPGraphProcessingEnvironment procEnv)
		{
			graph = procEnv.graph;
		}

		public bool TransactionActive { get { return transactionStarts.Count > 0; } }

		/// <summary>Opens a transaction and returns its id for Commit or Rollback.</summary>
		public int StartTransaction()
		{
			transactionStarts.Add(undoLog.Count);
			graph.undoLog = undoLog;
			return transactionStarts.Count - 1;
		}

		/// <summary>Keeps the changes and closes the transaction and any opened inside it.</summary>
		public void Commit(int transactionID)
		{
			transactionStarts.RemoveRange(transactionID, transactionStarts.Count - transactionID);
			if(transactionStarts.Count == 0) {
				undoLog.Clear();
				graph.undoLog = null;
			}
		}

		/// <summary>Undoes every change since the transaction started and closes it.</summary>
		public void Rollback(int transactionID)
		{
			int start = transactionStarts[transactionID];
			graph.undoLog = null;
			for(int i = undoLog.Count - 1; i >= start; --i)
				undoLog[i]();
			undoLog.RemoveRange(start, undoLog.Count - start);
			transactionStarts.RemoveRange(transactionID, transactionStarts.Count - transactionID);
			if(transactionStarts.Count > 0) graph.undoLog = undoLog;
		}
	}
}
