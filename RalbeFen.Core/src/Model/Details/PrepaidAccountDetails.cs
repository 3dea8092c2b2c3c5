/*
 * Prepaid account details with, for calling and for receiving, a title plus the validity shown
 * both as a date string and as a days string.
 */
namespace RalbeFen.Core.Model.Details;

public class PrepaidAccountDetails : BaseAccountDetails
{
    public string CallValidityTitle { get; set; }
    public string CallValidityDateString { get; set; }
    public string CallValidityDaysString { get; set; }

    public string ReceiveValidityTitle { get; set; }
    public string ReceiveValidityDateString { get; set; }
    public string ReceiveValidityDaysString { get; set; }
}
