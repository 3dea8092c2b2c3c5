using RalbeFen.Core.Enums;
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Contact
{
    /// <summary>
    /// Contact-page button whose text and command go to the ButtonWithoutImage base; it adds a
    /// ContactItemType, stored as ImageType.
    /// </summary>
    public class ContactItem : ButtonWithoutImage, IContactItem
    {
        public ContactItemType ImageType { get; }

        public ContactItem(ContactItemType imageType, string buttonText, IMvxCommand command)
            : base(
                buttonText,
                command
            )
        {
            ImageType = imageType;
        }
    }
}
