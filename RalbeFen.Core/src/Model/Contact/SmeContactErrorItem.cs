/*
 * Contact-list entry for a failed load that exposes a settable refresh command.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Contact
{
    public class SmeContactErrorItem : BaseItem, IContactItem
    {
        public IMvxAsyncCommand RefreshCommand { get; set; }
    }
}
