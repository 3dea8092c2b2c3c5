/*
 * Action sheet settings: title, message, options and a cancel option. Options cannot be replaced,
 * and Add appends entries in call order.
 */
namespace RalbeFen.Core.Model.Dialog;

public class ActionSheetConfig
{
    public string Title { get; set; }
    public string Message { get; set; }
    public IList<ActionSheetOption> Options { get; } = new List<ActionSheetOption>();
    public ActionSheetOption Cancel { get; set; }

    public void Add(string text, Action action = null)
    {
        Options.Add(new ActionSheetOption { Text = text, Action = action });
    }
}
