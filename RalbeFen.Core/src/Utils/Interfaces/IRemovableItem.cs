/*
 * Marks list items that can be deleted by a command that receives the item itself.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.Utils.Interfaces
{
    public interface IRemovableItem
    {
        IMvxAsyncCommand<IRemovableItem> DeleteCommand { get; set; }
        bool IsRemovable { get; set; }
    }
}
