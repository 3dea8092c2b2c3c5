/*
 * Date picker dialog settings with optional preselected, minimum and maximum dates and default OK
 * and Cancel texts. The callback receives a DatePromptResult holding Ok and a non-nullable date.
 */
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Dialog;

public class DatePromptConfig
{
    public string Title { get; set; }
    public DateTime? SelectedDate { get; set; }
    public Action<DatePromptResult> DatePromptAction { get; set; }
    public DateTime? MinimumDate { get; set; }
    public DateTime? MaximumDate { get; set; }
    public string OkText { get; set; } = Wording.OK;
    public string CancelText { get; set; } = Wording.CANCEL;
}

public class DatePromptResult
{
    public bool Ok { get; init; }
    public DateTime SelectedDate { get; init; }
}
