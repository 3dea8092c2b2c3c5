/*
 * Fixed package list item that holds a Text string and a ColoredText string, both set once by its
 * constructor.
 */
namespace RalbeFen.Core.ViewModel.Vases.Items.VasPackages
{
    public class VasPackageModificationDescriptionItem : IVasPackageItem
    {
        public string Text { get;}
        public string ColoredText { get;}        

        public VasPackageModificationDescriptionItem(string text, string coloredText)
        {
            Text = text;
            ColoredText = coloredText;
        }
    }
}
