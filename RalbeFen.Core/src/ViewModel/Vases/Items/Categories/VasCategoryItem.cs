/*
 * Category entry whose Title is derived from its type and category through VasHelper at
 * construction. Only Command can change afterwards.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Utils.Helpers;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.Categories
{
    public class VasCategoryItem : IVasCategoryItem
    {
        public string Category { get; }

        public string Title { get; }

        public string ActiveText { get; }

        public bool IsLocked { get; }

        public VasCategoryType Type { get; }

        public IMvxAsyncCommand Command { get; set; }

        /// <summary>
        /// Chains to the three-argument constructor first, so Title is already computed when
        /// ActiveText is set. With the other overload, ActiveText stays null.
        /// </summary>
        public VasCategoryItem(string category, string activeText, VasCategoryType type, bool isLocked) : this(category, type, isLocked)
        {
            ActiveText = activeText;
        }

        public VasCategoryItem(string category, VasCategoryType type, bool isLocked)
        {
            Category = category;
            IsLocked = isLocked;
            Type = type;
            Title = VasHelper.GetCategoryTitleWordingByType(type, category);
        }
    }
}
