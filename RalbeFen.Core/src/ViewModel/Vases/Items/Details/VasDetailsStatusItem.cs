/*
 * Status row whose text is a custom description when one is given, otherwise status wording.
 * IsActive holds only for Active.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details
{
    public class VasDetailsStatusItem : IVasDetailsItem
    {
        /// <summary>
        /// Init-only, so it can be given in an object initializer; null or empty falls back to the
        /// status wording.
        /// </summary>
        public string CustomStatusDescription { get; init; }
        public StatusType Status { get; }

        public string StatusText => GetStatusText();

        public bool IsActive => Status == StatusType.Active;

        public VasDetailsStatusItem(StatusType status)
        {
            Status = status;
        }

        private string GetStatusText()
        {
            if (!string.IsNullOrEmpty(CustomStatusDescription))
            {
                return CustomStatusDescription;
            }

            // For example, Pending with no custom text gives the pending wording, and any status
            // outside the four listed gives an empty string.
            var text = Status switch
            {
                StatusType.Active => Wording.PAGE_VAS_DETAILS_ACTIVE,
                StatusType.Deactive => Wording.PAGE_VAS_DETAILS_DEACTIVE,
                StatusType.Pending => Wording.PAGE_VAS_DETAILS_PENDING,
                StatusType.Suspended => Wording.PAGE_VAS_DETAILS_SUSPENDED,
                _ => string.Empty
            };

            return text;
        }
    }
}
