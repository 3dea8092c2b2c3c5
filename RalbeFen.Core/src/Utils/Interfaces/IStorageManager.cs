/*
 * Opens a stream under a file name asynchronously and reports success as a bool.
 */
using System.IO;
using System.Threading.Tasks;

namespace RalbeFen.Core.Utils.Interfaces
{
    public interface IStorageManager
    {
        Task<bool> OpenFileStreamAsync(Stream stream, string fileName);
    }
}
