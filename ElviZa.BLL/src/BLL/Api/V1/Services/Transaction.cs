using System;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Api.V1.Services
{
    /// <summary>
    /// A transaction on the adapter the services work with (UpdateOrder): started on construction, kept by Commit,
    /// rolled back when disposed uncommitted.
    /// </summary>
    public class Transaction : IDisposable
    {
        private readonly DataAccessAdapterBase _Adapter;
        private bool _Done;

        public Transaction(DataAccessAdapterBase x_Adapter)
        {
            _Adapter = x_Adapter;
            _Adapter.StartTransaction(IsolationLevel.ReadCommitted, typeof(Transaction).Name);
        }

        public void Commit()
        {
            _Adapter.Commit();
            _Done = true;
        }

        public void Dispose()
        {
            if (_Done == false)
            {
                _Adapter.Rollback();
                _Done = true;
            }
        }
    }
}
