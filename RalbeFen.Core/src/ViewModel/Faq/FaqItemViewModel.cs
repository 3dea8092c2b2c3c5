/*
 * A child view model for one FAQ entry, holding a bindable question and an optional async command
 * assigned by its owner.
 */
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Faq;

public class FaqItemViewModel : BaseChildViewModel
{
    private string? _question;

    public string? Question
    {
        get => _question;
        set => SetProperty(ref _question, value);
    }
    public IMvxAsyncCommand? Command { get; set; }
}
