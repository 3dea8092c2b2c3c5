/*
 * Contact item whose image type is always ContactItemType.SmeContact; callers supply only the
 * button text and the command.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Contact.Sme
{
    public class SmeConsultantContactItem : ContactItem
    {
        public SmeConsultantContactItem(string buttonText, IMvxCommand command)
            : base(
                ContactItemType.SmeContact,
                buttonText,
                command
            )
        {
            
        }
    }
}
