/*
 * Declares the local database contract: an Init step with an IsInitialized flag, generic table
 * reads, and create, update and remove operations on BaseObject items, each either single or
 * batched. It also has an API cache clear and a full database clear. The single-item create
 * returns an int, while the batch create does not.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Utils.Interfaces
{
    public interface IDataBase
    {
        bool IsInitialized { get; }

        Task Init();

        /// <summary>
        /// The new() constraint requires T to have a public parameterless constructor.
        /// </summary>
        Task<List<T>> ReadTable<T>() where T : new();

        Task<int> SaveNewInTable(BaseObject item);

        Task SaveNewInTable(IEnumerable<BaseObject> collection);

        Task SaveChangesInTable(BaseObject item);

        Task SaveChangesInTable(IEnumerable<BaseObject> collection);

        Task Remove(BaseObject item);

        Task Remove(IEnumerable<BaseObject> collection);

        Task ClearApiCache();

        Task ClearDatabase();
    }
}
