/*
 * Detail title row pairing a title with its category type, both fixed at construction.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details
{
    public class VasDetailsTitleItem : IVasDetailsItem
    {
        public string Title { get; }

        public VasCategoryType Type { get; }

        public VasDetailsTitleItem(string title, VasCategoryType type)
        {
            Title = title;
            Type = type;
        }
    }
}
