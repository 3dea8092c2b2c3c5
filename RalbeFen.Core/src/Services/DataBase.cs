/*
 * Wraps one async SQLite connection for the app's local store: Init gets the connection for the
 * database file and creates a table for each type in TableTypes, and every other method reads,
 * inserts, updates or deletes through that same connection. Until Init has stored a connection,
 * every method finds the field null and throws through ThrowExceptionForError, which logs the
 * message first. The injected semaphore is taken only around the two batch writes; single-row
 * writes, deletes and the clear methods do not wait on it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Cache;
using RalbeFen.Core.Model.ChangeAccount;
using RalbeFen.Core.Model.Discount;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.Netflix;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Encryption;
using RalbeFen.Core.Sources.Gifts.PendingCache.PendingObjects;
using RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Adapters;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.SemaphoreUtils;
using RalbeFen.Core.ViewModel.Recharges.Items;

namespace RalbeFen.Core.Services
{
    public class DataBase : IDataBase
    {
        /// <summary>
        /// Init opens the database under this name, so changing it means rows stored under the old
        /// name are no longer read.
        /// </summary>
        private const string DB_NAME = "dravaRix5.db3";
        /// <summary>
        /// Set only by Init and null until then; every method checks it before use.
        /// </summary>
        private ISQLiteAsyncConnection _dataBaseConnection;
        private readonly ISQLite _sqLite;
        private readonly ISemaphoreSlim _databaseSemaphoreSlim;

        /// <summary>
        /// Each type here gets a table in Init. A new persisted model must be added here, and also
        /// to the DELETE list in ClearDatabase if its rows should be wiped there.
        /// </summary>
        private static readonly Type[] TableTypes =
        {
            typeof(ApiCachedData),
            typeof(Model.User),
            typeof(Model.BillingAccount),
            typeof(Model.Product),
            typeof(Model.InnerProduct),
            typeof(Model.PrepaidProduct),
            typeof(Model.Characteristic),
            typeof(RechargeNumber),
            typeof(NotificationItem),
            typeof(FinancialDocument),
            typeof(StatusPendingVas),
            typeof(DispositionPendingVas),
            typeof(GiftCacheItem),
            typeof(RevertedPendingPackage),
            typeof(PendingPackagesRequest),
            typeof(FinancialDocumentTransactionDetails),
            typeof(RechargeTransactionDetails),
            typeof(NotificationButton),
            typeof(BillingAccountName),
            typeof(DataBaseSuperGhost),
            typeof(DiscountInformHistoryItem),
            typeof(HiddenPromotion),
            typeof(OttSubscription),
            typeof(CryptoObject),
            typeof(Model.RepresentativeRelation)
        };

        /// <summary>
        /// Becomes true only after a connection was stored and the table creation call returned; it
        /// stays false if Init throws.
        /// </summary>
        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Calls GetConnection on every read; only Init reads it, so calling Init again replaces
        /// the stored connection.
        /// </summary>
        private ISQLiteAsyncConnection CreateConnection => _sqLite.GetConnection(DB_NAME);

        public DataBase(ISQLite sqLite, ISemaphoreSlim databaseSemaphoreSlim)
        {
            _sqLite = sqLite;
            _databaseSemaphoreSlim = databaseSemaphoreSlim;
        }

        public async Task Init()
        {
            _dataBaseConnection = CreateConnection;

            // A null connection stops Init before any table work, and because the helper throws,
            // IsInitialized stays false.
            if (_dataBaseConnection == null)
            {
                ThrowExceptionForError("Database not created!");
                return;
            }

            // The boolean result only decides whether the debug line is logged; Init marks itself
            // initialized either way.
            if (await _dataBaseConnection.CreateTablesAsync(TableTypes))
            {
                Log.Debug(this, "Database created", "Init");
            }

            IsInitialized = true;
        }

        /// <summary>
        /// Returns what the connection's ReadTable gives; with no connection the helper throws, so
        /// the default null list is never returned.
        /// </summary>
        public async Task<List<T>> ReadTable<T>() where T : new()
        {
            var list = default(List<T>);
            if (_dataBaseConnection != null)
            {
                list = await _dataBaseConnection.ReadTable<T>();
            }
            else
            {
                ThrowExceptionForError("Can not read table!");
            }

            return list;
        }

        /// <summary>
        /// Returns the connection's InsertAsync result; the local 0 is never returned because the
        /// error path throws first.
        /// </summary>
        public async Task<int> SaveNewInTable(Model.DataBase.BaseObject toSave)
        {
            var number = 0;
            if (_dataBaseConnection != null)
            {
                return await _dataBaseConnection.InsertAsync(toSave);
            }

            ThrowExceptionForError("Can not save record in table!");
            return number;
        }

        public async Task SaveNewInTable(IEnumerable<Model.DataBase.BaseObject> listToSave)
        {
            try
            {
                // Held across the whole batch insert and released in finally, even when the insert
                // throws.
                await _databaseSemaphoreSlim.WaitAsync();
                if (_dataBaseConnection != null)
                {
                    await _dataBaseConnection.InsertAllAsync(listToSave, true);
                }
                else
                {
                    ThrowExceptionForError("Can not save record in table!");
                }
            }
            finally
            {
                _databaseSemaphoreSlim.Release();
            }
        }

        public async Task SaveChangesInTable(Model.DataBase.BaseObject objectToUpdate)
        {
            if (_dataBaseConnection != null)
            {
                await _dataBaseConnection.UpdateAsync(objectToUpdate);
            }
            else
            {
                ThrowExceptionForError("Can not update object!");
            }
        }

        public async Task SaveChangesInTable(IEnumerable<Model.DataBase.BaseObject> tableToUpdate)
        {
            try
            {
                // Same locking as the batch insert: the whole batch update runs under the
                // semaphore, which finally releases.
                await _databaseSemaphoreSlim.WaitAsync();
                if (_dataBaseConnection != null)
                {
                    await _dataBaseConnection.UpdateAllAsync(tableToUpdate, true);
                }
                else
                {
                    ThrowExceptionForError("Can not update table!");
                }
            }
            finally
            {
                _databaseSemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Deletes each item with its own awaited call, in enumeration order. If one delete throws,
        /// rows deleted before it stay deleted and later ones are not tried. An empty sequence does
        /// nothing.
        /// </summary>
        public async Task Remove(IEnumerable<Model.DataBase.BaseObject> tableToDelete)
        {
            if (_dataBaseConnection != null)
            {
                foreach (var toDelete in tableToDelete)
                {
                    await _dataBaseConnection.DeleteAsync(toDelete);
                }
            }
            else
            {
                ThrowExceptionForError("Can not remove table!");
            }
        }

        public async Task Remove(Model.DataBase.BaseObject toDelete)
        {
            if (_dataBaseConnection != null)
            {
                await _dataBaseConnection.DeleteAsync(toDelete);
            }
            else
            {
                ThrowExceptionForError("Can not remove table!");
            }
        }

        /// <summary>
        /// Removes every row from ApiCachedData only; other tables keep their rows.
        /// </summary>
        public async Task ClearApiCache()
        {
            if (_dataBaseConnection != null)
            {
                await _dataBaseConnection.ExecuteAsync("DELETE FROM ApiCachedData");
            }
            else
            {
                ThrowExceptionForError("Can not remove cache!");
            }
        }

        /// <summary>
        /// Runs one DELETE per table in order, each awaited separately, so if one fails the tables
        /// before it are already empty and the rest keep their rows. FinancialDocument,
        /// FinancialDocumentTransactionDetails, RechargeTransactionDetails and
        /// RepresentativeRelation are in TableTypes but not in this list, so their rows survive.
        /// The names in the SQL must match the table names the connection created for each type.
        /// </summary>
        public async Task ClearDatabase()
        {
            if (_dataBaseConnection != null)
            {
                await _dataBaseConnection.ExecuteAsync("DELETE FROM ApiCachedData");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM BillingAccount");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM User");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM Product");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM RechargeNumber");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM NotificationItem");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM InnerProduct");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM PrepaidProduct");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM Characteristic");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM StatusPendingVas");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM DispositionPendingVas");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM PendingPackagesRequest");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM RevertedPendingPackage");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM NotificationButton");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM BillingAccountName");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM GiftCacheItem");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM DataBaseSuperGhost");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM DiscountInformHistoryItem");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM HiddenPromotion");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM OttSubscription");
                await _dataBaseConnection.ExecuteAsync("DELETE FROM CryptoObject");
            }
            else
            {
                ThrowExceptionForError("Can not remove cache!");
            }
        }

        /// <summary>
        /// Logs the message and then always throws, so no caller continues past it.
        /// </summary>
        private void ThrowExceptionForError(string message)
        {
            Log.Error(this, message);
            throw new Exception(message);
        }
    }
}
