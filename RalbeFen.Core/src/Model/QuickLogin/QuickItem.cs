/*
 * Item with plain and bolded text plus a button; the button text and command are passed to
 * ButtonWithoutImage, and the item can serve as a settings or contact item.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Model.Contact;
using RalbeFen.Core.Model.Menu;

namespace RalbeFen.Core.Model.QuickLogin;

public class QuickItem : ButtonWithoutImage, ISettingsItem, IContactItem
{
    public string Text { get; }
    public string BoldedText { get; }

    public QuickItem(string text, string boldedText, string buttonText, IMvxCommand command) : base(buttonText, command)
    {
        Text = text;
        BoldedText = boldedText;
    }
}
