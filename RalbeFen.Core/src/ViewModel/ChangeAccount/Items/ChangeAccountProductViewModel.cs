/*
 * Summary product row with a name and a value, used under expandable billing accounts.
 */
using RalbeFen.Core.Model;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public class ChangeAccountProductViewModel : BaseChangeAccountProductViewModel, IBaseProductInfo
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
