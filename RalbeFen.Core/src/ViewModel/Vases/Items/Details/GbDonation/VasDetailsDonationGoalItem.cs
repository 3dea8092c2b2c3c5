/*
 * Donation goal row. The description and percent progress are fixed at construction, while the
 * organizer, image, extra texts and more-info command are set afterwards through plain setters.
 */
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details.GbDonation
{
    public class VasDetailsDonationGoalItem : BaseItem, IVasDetailsItem
    {
        public string OrganizerName { get; set; }

        public string ImageUrl { get; set; }

        public string GoalDescription { get; }

        public string GoalAdditionalInfo { get; set; }

        public string ConvertingRuleFormatted { get; set; }

        public string ProgressFormatted { get; set; }

        public string ProgressFormattedAccentPart { get; set; }

        public int ProgressInPercent { get; }

        public IMvxAsyncCommand MoreInfoCommand { get; set; }

        /// <summary>
        /// Recomputed from ImageUrl on every read; a null or empty URL hides the image.
        /// </summary>
        public bool IsImageVisible => !string.IsNullOrEmpty(ImageUrl);

        public VasDetailsDonationGoalItem(string goalDescription, int progressInPercent)
        {
            GoalDescription = goalDescription;
            ProgressInPercent = progressInPercent;
        }
    }
}
