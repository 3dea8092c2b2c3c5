/*
 * Reads and writes clipboard text; the setter reports success as a bool.
 */
namespace RalbeFen.Core.Utils.Interfaces
{
    public interface IClipBoardService
    {
        string GetClipboardString();
        bool SetClipboardString(string copyString);
    }
}
