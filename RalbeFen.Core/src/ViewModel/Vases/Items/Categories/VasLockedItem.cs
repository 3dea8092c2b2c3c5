/*
 * Locked category entry with a fixed title and description. ButtonText starts as the pay-button
 * wording but can be replaced, and Command is assigned from outside.
 */
using RalbeFen.Core.Resources;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.Categories
{
    public class VasLockedItem : IVasCategoryItem
    {
        public string Title { get; }

        public string Description { get; }

        public string ButtonText { get; set; } = Wording.PAGE_VAS_LOCK_PAY_BUTTON;

        public IMvxAsyncCommand Command { get; set; }

        public VasLockedItem(string title, string description)
        {
            Title = title;
            Description = description;
        }
    }
}
