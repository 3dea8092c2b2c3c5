/*
 * Returns an asynchronous SQLite connection adapter for a given database name.
 */
using RalbeFen.Core.Utils.Adapters;

namespace RalbeFen.Core.Utils.Interfaces
{
    public interface ISQLite
    {
        ISQLiteAsyncConnection GetConnection(string dbName);
    }
}
