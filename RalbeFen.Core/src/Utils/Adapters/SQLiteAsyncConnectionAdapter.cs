/*
 * Exposes a sqlite-net async connection through ISQLiteAsyncConnection. The class is the library
 * connection itself, and its interface members pass straight to the matching base calls, so code
 * that holds only the interface can be given another implementation.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;

namespace RalbeFen.Core.Utils.Adapters
{
    public class SQLiteAsyncConnectionAdapter : SQLiteAsyncConnection, ISQLiteAsyncConnection
    {
        public SQLiteAsyncConnectionAdapter(string databasePath, bool storeDateTimeAsTicks = true)
            : base(databasePath, storeDateTimeAsTicks)
        {
        }

        /// <summary>
        /// Uses no create flags. It returns true whenever the library returns a result object, so
        /// which tables were created or migrated is not passed on.
        /// </summary>
        public async Task<bool> CreateTablesAsync(params System.Type[] types)
        {
            return await base.CreateTablesAsync(CreateFlags.None, types) != null;
        }

        /// <summary>
        /// Loads every row of T's table into one list with a single query.
        /// </summary>
        public Task<List<T>> ReadTable<T>() where T: new()
        {
            return base.Table<T>().ToListAsync();
        }
        
        /// <summary>
        /// Explicit implementations are reached only through the interface, and each forwards its
        /// arguments unchanged, runInTransaction included.
        /// </summary>
        Task<int> ISQLiteAsyncConnection.InsertAsync(object obj)
        {
            return base.InsertAsync(obj);
        }
        Task<int> ISQLiteAsyncConnection.InsertAllAsync(IEnumerable objects, bool runInTransaction)
        {
            return base.InsertAllAsync(objects, runInTransaction);
        }

        Task<int> ISQLiteAsyncConnection.UpdateAsync(object obj)
        {
            return base.UpdateAsync(obj);
        }
        Task<int> ISQLiteAsyncConnection.UpdateAllAsync(IEnumerable objects, bool runInTransaction)
        {
            return base.UpdateAllAsync(objects, runInTransaction);
        }
        Task<int> ISQLiteAsyncConnection.DeleteAsync(object objectToDelete)
        {
            return base.DeleteAsync(objectToDelete);
        }
        Task<int> ISQLiteAsyncConnection.ExecuteAsync(string query, params object[] args)
        {
            return base.ExecuteAsync(query, args);
        }
    }
}
