/*
 * Detail row holding a single text fixed at construction.
 */
namespace RalbeFen.Core.ViewModel.Vases.Items.Details
{
    public class VasDetailsTextItem : IVasDetailsItem
    {
        public string Text { get; }

        public VasDetailsTextItem(string text)
        {
            Text = text;
        }
    }
}
