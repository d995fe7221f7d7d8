// A plain stand-in for Revit (RevitAPI): transactions. A document changes only inside its one open
// Transaction; RollBack undoes every change since Start, SubTransactions included.
using System;

namespace Autodesk.Revit.DB
{
    public class Transaction
    {
        private readonly Document document;
        private string name;
        private bool started;

        public Transaction(Document document) { this.document = document; }
        public Transaction(Document document, string name) { this.document = document; this.name = name; }

        public string GetName() { return name; }

        /// <summary>
        /// A transaction built without a name starts here with a null name, whereas Revit refuses
        /// to start a transaction that has no name.
        /// </summary>
        public TransactionStatus Start() { return Start(name); }

        /// <summary>Throws when another transaction is open in the document.</summary>
        public TransactionStatus Start(string name)
        {
            if (document.openTransaction != null)
                throw new InvalidOperationException("Starting a new transaction is not permitted: \"" + document.openTransaction.GetName() + "\" is still open.");
            this.name = name;
            document.openTransaction = this;
            document.undoLog.Clear();
            started = true;
            return TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            End();
            document.undoLog.Clear();
            return TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            End();
            document.UndoTo(0);
            return TransactionStatus.RolledBack;
        }

        private void End()
        {
            if (!started)
                throw new InvalidOperationException("The transaction \"" + name + "\" has not been started.");
            started = false;
            document.openTransaction = null;
        }
    }

    public class SubTransaction
    {
        private readonly Document document;
        private int mark = -1;

        public SubTransaction(Document document) { this.document = document; }

        /// <summary>Needs an open Transaction in the document.</summary>
        public TransactionStatus Start()
        {
            if (document.openTransaction == null)
                throw new InvalidOperationException("A sub-transaction can only be started inside an open transaction.");
            mark = document.undoLog.Count;
            return TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            End();
            return TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            int start = mark;
            End();
            document.UndoTo(start);
            return TransactionStatus.RolledBack;
        }

        private void End()
        {
            if (mark < 0)
                throw new InvalidOperationException("The sub-transaction has not been started.");
            mark = -1;
        }
    }
}
