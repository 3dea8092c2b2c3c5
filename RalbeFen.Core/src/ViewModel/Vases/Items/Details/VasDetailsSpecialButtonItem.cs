/*
 * Adds nothing to VasDetailsButtonItem; it only passes the title to the base constructor.
 */
namespace RalbeFen.Core.ViewModel.Vases.Items.Details
{
    public class VasDetailsSpecialButtonItem : VasDetailsButtonItem
    {
        public VasDetailsSpecialButtonItem(string title)
            : base(title)
        {
        }
    }
}
