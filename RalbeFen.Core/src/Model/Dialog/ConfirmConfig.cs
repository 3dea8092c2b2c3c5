using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Dialog;

/// <summary>
/// Confirm dialog settings with a callback that takes a bool; the button texts default to localized
/// OK and Cancel.
/// </summary>
public class ConfirmConfig
{
    public string Title { get; set; }
    public string Message { get; set; }
    public Action<bool> ConfirmAction { get; set; }
    public string OkText { get; set; } = Wording.OK;
    public string CancelText { get; set; } = Wording.CANCEL;
}
