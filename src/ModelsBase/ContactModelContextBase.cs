/*
 * Owns one TelmevanEntities context and lets callers wrap work in a database transaction on that
 * context's connection. BeginTransaction opens the connection, CommitTransaction or
 * RollbackTransaction ends the transaction and closes it again, and Dispose releases the context.
 */
using System;
using Telmevan.QuareDex.Models;
using System.Data;

namespace Telmevan.Contacts.Models
{
    public class ContactModelContextBase : IDisposable
    {
        private TelmevanEntities _dataModel;
        /// <summary>
        /// Transacsion
        /// </summary>
        private IDbTransaction _transaction;

        public ContactModelContextBase()
        {
            if (_dataModel == null)
            {
                _dataModel = new TelmevanEntities();
            }
        }

        public TelmevanEntities Context
        {
            get { return _dataModel ?? (_dataModel = new TelmevanEntities()); }
        }

        public void BeginTransaction()
        {
            // The connection is opened here so it stays open until Commit or Rollback closes it,
            // which lets Begin be called again afterwards.
            Context.Connection.Open();
            _transaction = Context.Connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            // Without a begun transaction or with a closed connection this does nothing; since
            // _transaction is never cleared, closing the connection is what makes a repeated
            // Commit or Rollback a no-op.
            if (_transaction != null &&
                Context.Connection.State != System.Data.ConnectionState.Closed)
            {
                _transaction.Commit();
                _transaction.Dispose();
                Context.Connection.Close();
            }
        }

        public void RollbackTransaction()
        {
            if (_transaction != null &&
                Context.Connection.State != System.Data.ConnectionState.Closed)
            {
                _transaction.Rollback();
                _transaction.Dispose();
                Context.Connection.Close();
            }
        }

        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                _dataModel.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
