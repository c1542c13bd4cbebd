using System;
using System.Data;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Utils.LLBLGenUtils
{
    public class LLBLGenTransactionScope : IDisposable
    {
        #region Class member (s)
        private IDataAccessAdapter _Adapter;
        private bool _InInnerScope; 
        #endregion

        #region Constructor(s)
        public LLBLGenTransactionScope( IDataAccessAdapter x_Adapter
                                      , IsolationLevel x_IsolationLevel, string x_TransactionName )
        {
            // Only the outermost scope starts a transaction; a scope opened while the adapter is
            // already in a transaction becomes an inner scope and leaves the transaction to the
            // outer one.
            if (!x_Adapter.InTransAction)
            {
                // maak transactie aan. het dispose van deze klasse voor deze.                
                x_Adapter.StartTransaction(x_IsolationLevel, x_TransactionName);
            } else
            {
                _InInnerScope = true;                
            }
            _Adapter = x_Adapter; 


        }
        #endregion

        #region Class Property Definitions
        /// <summary>
        /// True only for the scope that started the transaction; inner scopes report false.
        /// </summary>
        public bool HasOwnTransaction {
            get { return !_InInnerScope; }
            private set { _InInnerScope = !value; }
        }

        #endregion

        #region Class Method (s)
        public void CommitScope()
        {
            // Inner scopes never commit, so the work becomes durable only when the outermost scope
            // commits.
            if (HasOwnTransaction)
            {
                _Adapter.Commit();                
            }
        }

        /// <summary>
        /// Rollback bubbles upwards in case of inner scope. Outer scope gets value and rolls back or continues 
        /// to inner scopes.
        /// </summary>
        public void Rollback()
        {
            // Rolls back the adapter's single transaction regardless of nesting, so an inner scope
            // calling this also undoes the outer scope's work.
            _Adapter.Rollback();
        }

        /// <summary>
        /// Sluit een transactie. rollback indien nog niet gecommit
        /// </summary>
        public void Dispose()
        {
            // Only the outermost scope disposes the adapter; an inner scope disposing it would
            // break the outer scope that still uses it.
            if (!_InInnerScope)
            {
                _Adapter.Dispose();
            }
        }
        #endregion
    }
}
