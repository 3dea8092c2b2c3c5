/*
 * Exposes tooltip text and a flag for whether a tooltip exists.
 */
namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public interface IToolTipViewModel
    {
        string ToolTipText { get; }
        bool HasToolTip { get; }
    }
}
