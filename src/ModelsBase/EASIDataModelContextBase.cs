/*
 * Owns one EASIEntities context and one ICE POS data context for derived repositories, exposes
 * them through properties that recreate a missing one, and wraps the ICE POS connection alone in
 * begin, commit and rollback. Commit and rollback act only after BeginTransaction; Dispose
 * releases both contexts and any transaction.
 */
using System;
using Telmevan.QuareDex.Models;
using System.Data;
using System.Configuration;

namespace Telmevan.Contacts.Models
{
    public class EASIDataModelContextBase : IDisposable
    {
        private EASIEntities _dataModel;
        private ICEPOSModelDataContext _icePosModel; 
        /// <summary>
        /// Transacsion
        /// </summary>
        private IDbTransaction _transaction;

        public EASIDataModelContextBase()
        {
            if (_dataModel == null)
            {
                _dataModel = new EASIEntities();
            }

            if (_icePosModel == null)
            {
                // Built from the ICEPOSConnectionString app setting; the ICEContext fallback uses
                // the parameterless constructor instead.
                _icePosModel = new ICEPOSModelDataContext(ConfigurationManager.AppSettings["ICEPOSConnectionString"]);
            }
        }

        public EASIEntities Context
        {
            get { return _dataModel ?? (_dataModel = new EASIEntities()); }
        }

        public ICEPOSModelDataContext ICEContext
        {
            get { return _icePosModel ?? (_icePosModel = new ICEPOSModelDataContext()); }
        }

        public void BeginTransaction()
        {
            _icePosModel.Connection.Open();
            // Assigning the transaction to the DataContext makes its queries and updates run
            // inside it.
            _transaction = _icePosModel.Transaction = _icePosModel.Connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            // The closed-connection check turns a repeated commit or rollback into a no-op, since
            // the first one closes the connection.
            if (_transaction != null &&
                _icePosModel.Connection.State != System.Data.ConnectionState.Closed)
            {
                _transaction.Commit();
                _transaction.Dispose();
                _icePosModel.Transaction = null;
                _icePosModel.Connection.Close();
            }
        }

        public void RollbackTransaction()
        {
            if (_transaction != null &&
                _icePosModel.Connection.State != System.Data.ConnectionState.Closed)
            {
                _transaction.Rollback();
                _transaction.Dispose();
                _icePosModel.Transaction = null;
                _icePosModel.Connection.Close();
            }
        }

        protected virtual void Dispose(bool isDispose)
        {
            if (isDispose)
            {
                // Both contexts are disposed whether or not a transaction ran.
                _dataModel.Dispose();
                if (_transaction != null)
                    _transaction.Dispose();
                _icePosModel.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
