/*
 * An async SQLite contract covering table creation, whole-table reads, and insert, update and
 * delete, either singly or in batches. It also runs raw statements with their arguments passed
 * separately from the query text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Utils.Adapters
{
    public interface ISQLiteAsyncConnection
    {
        Task<bool> CreateTablesAsync(params Type[] types);

        /// <summary>
        /// The new() constraint lets an implementation create each row object before filling it.
        /// </summary>
        Task<List<T>> ReadTable<T>() where T : new();

        Task<int> InsertAsync(object obj);

        /// <summary>
        /// Batch calls run in a transaction unless runInTransaction is false.
        /// </summary>
        Task<int> InsertAllAsync(IEnumerable objects, bool runInTransaction = true);

        Task<int> UpdateAsync(object obj);

        Task<int> UpdateAllAsync(IEnumerable objects, bool runInTransaction = true);

        Task<int> DeleteAsync(object objectToDelete);

        Task<int> ExecuteAsync(string query, params object[] args);
    }
}
