/*
 * Immutable donation status row holding a status, title and description. IsActive is true only for
 * StatusType.Active.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details.GbDonation
{
    public class VasDetailsDonationStatusItem : BaseItem, IVasDetailsItem
    {
        public StatusType Status { get; }
        
        public bool IsActive => Status == StatusType.Active;

        public string Title { get; }

        public string Description {get;}

        public VasDetailsDonationStatusItem(StatusType status, string title, string description)
        {
            Status = status;
            Title = title;
            Description = description;
        }

    }
}
