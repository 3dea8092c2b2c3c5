/*
 * Fields shared by AccountDetails and PrepaidAccountDetails: name, email, formatted number and
 * product detail.
 */
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.Model.Details;

public abstract class BaseAccountDetails
{
    public string FullName { get; set; }
    public string Email { get; set; }
    public string FormattedNumber { get; set; }
    public ProductDetail ProductDetail { get; set; }
}
