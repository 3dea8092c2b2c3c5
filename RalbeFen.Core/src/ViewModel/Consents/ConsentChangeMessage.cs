/*
 * Carries a consent change through the MvvmCross messenger: which consent by Id, and whether its
 * state or its additional-info display changed.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Consents;

public class ConsentChangeMessage : MvxMessage
{
    public string Id { get; set; }
    public bool IsStateChange { get; set; }
    public bool IsShowAdditionalInfoChange { get; set; }
    public bool ShouldShowAdditionalInfo { get; set; }

    public ConsentChangeMessage(object sender)
        : base(sender)
    {
    }
}
