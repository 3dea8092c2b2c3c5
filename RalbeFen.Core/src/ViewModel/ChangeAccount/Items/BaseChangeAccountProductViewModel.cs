/*
 * Base for the product rows nested under an expandable billing account.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public abstract class BaseChangeAccountProductViewModel
    {
        public string Image { get; set; }
        public CoreProductType Type { get; set; }
    }
}
