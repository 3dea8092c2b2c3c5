/*
 * Detail row pairing a fixed button title with a settable command, which stays null until
 * assigned.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details
{
    public class VasDetailsSecondButtonItem : IVasDetailsItem
    {
        public string Title { get; }

        public IMvxCommand Command { get; set; }

        public VasDetailsSecondButtonItem(string title)
        {
            Title = title;
        }
    }
}
