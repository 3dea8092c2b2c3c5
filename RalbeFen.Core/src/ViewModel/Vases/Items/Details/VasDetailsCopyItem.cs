/*
 * Holds a title and value with a copy button whose command puts the value on the clipboard through
 * the injected service.
 */
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public class VasDetailsCopyItem : IVasDetailsItem
{
    public string ButtonText { get; }
    public string Title { get; set; }
    public string Value { get; set; }
    public IMvxCommand Command { get; }

    public VasDetailsCopyItem(IClipBoardService clipBoardService)
    {
        ButtonText = Wording.PAGE_VAS_INFO_COPY;
        // Value is read when the command runs, not when it is built, so later changes to Value are
        // what gets copied.
        Command = new MvxCommand(() => clipBoardService.SetClipboardString(Value));
    }
}
