/*
 * One action sheet entry: label text and a callback, which is null when Add received none.
 */
namespace RalbeFen.Core.Model.Dialog;

public class ActionSheetOption
{
    public string Text { get; set; }
    public Action Action { get; set; }
}
