/*
 * Immutable set of four analytics names for an alert: its view and its first, second and close
 * buttons. LoginAlertArgs carries one as PageAnalytics.
 */
namespace RalbeFen.Core.Model.NavigationArgs;

public class AnalyticsAlertArgs
{
    public string AnalyticsViewName { get; }

    public string AnalyticsFirstButton { get; }

    public string AnalyticsSecondButton { get; }

    public string AnalyticsCloseButton { get; }

    public AnalyticsAlertArgs(string analyticsViewName, string analyticsFirstButton, string analyticsSecondButton, string analyticsCloseButton)
    {
        AnalyticsViewName = analyticsViewName;
        AnalyticsFirstButton = analyticsFirstButton;
        AnalyticsSecondButton = analyticsSecondButton;
        AnalyticsCloseButton = analyticsCloseButton;
    }
}
