/*
 * Text prompt settings with initial text, placeholder and an optional maximum length that stays
 * null unless set. Button texts default to localized wording, and the callback receives a
 * PromptResult with Ok and the entered text.
 */
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Dialog;

public class PromptConfig
{
    public string Title { get; set; }
    public string Message { get; set; }
    public Action<PromptResult> PromptAction { get; set; }
    public string OkText { get; set; } = Wording.OK;
    public string CancelText { get; set; } = Wording.CANCEL;
    public string Text { get; set; }
    public string Placeholder { get; set; }
    public int? MaxLength { get; set; }
}

public class PromptResult
{
    public bool Ok { get; init; }
    public string Text { get; init; }
}
