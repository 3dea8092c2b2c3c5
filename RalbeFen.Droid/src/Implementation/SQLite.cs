using System;
using System.Collections.Generic;
using System.IO;
using RalbeFen.Core.Utils.Adapters;
using RalbeFen.Core.Utils.Interfaces;

namespace RalbeFen.Droid.Implementation
{
    /// <summary>
    /// Opens the app's SQLite databases in the app's files folder, one connection per database
    /// name, kept for the life of the process.
    /// </summary>
    public class SQLite : ISQLite
    {
        private readonly Dictionary<string, ISQLiteAsyncConnection> _connections = new Dictionary<string, ISQLiteAsyncConnection>();

        public ISQLiteAsyncConnection GetConnection(string dbName)
        {
            if (!_connections.TryGetValue(dbName, out var connection))
            {
                var path = Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, dbName);
                connection = new SQLiteAsyncConnectionAdapter(path);
                _connections[dbName] = connection;
            }

            return connection;
        }
    }
}
