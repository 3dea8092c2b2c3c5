/*
 * Donation goal display data: singular, dual and plural unit words, the gigabytes one unit equals,
 * the goal count in units, and organizer, description, image and link texts.
 */
namespace RalbeFen.Core.Model.Discover.Donations;

public class GbDonationGoalDescription
{
    public string TargetUnitSingular { get; set; }
    public string TargetUnitDual { get; set; }
    public string TargetUnitPlural { get; set; }
    public decimal SingleTargetUnitInGb{ get; set; }

    public int GoalInTargetUnits { get; set; }
    public string OrganizerName { get; set; }
    public string GoalDescription { get; set; }
    public string GoalAdditionalInfo { get; set; }
    public string ImageUrl { get; set; }
    public string ReadMoreUrl { get; set; }
}
