using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Dialog;

/// <summary>
/// Alert settings whose button text defaults to the localized OK wording.
/// </summary>
public class AlertConfig
{
    public string Title { get; set; }
    public string Message { get; set; }
    public Action AlertAction { get; set; }
    public string OkText { get; set; } = Wording.OK;
}
