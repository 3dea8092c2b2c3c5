/*
 * Arguments for an internal web view driven by an ActionDescriptor, with a screen title and an
 * analytics view name, all fixed at construction.
 */
using RalbeFen.Core.Model.RemoteAction;

namespace RalbeFen.Core.Model.NavigationArgs;

public class InternalWebViewWithDescriptorArgs : IBaseArgs
{
    public string AnalyticsViewName { get; }

    public string Title { get; }

    public ActionDescriptor ActionDescriptor { get; }

    public InternalWebViewWithDescriptorArgs(ActionDescriptor actionDescriptor, string title, string analyticsViewName)
    {
        ActionDescriptor = actionDescriptor;
        Title = title;
        AnalyticsViewName = analyticsViewName;
    }
}
