/*
 * Represents one answer option of a survey, holding its text, index, radio flag and a select
 * command supplied by the owning tile. IsActive is its only mutable state.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Offers;

public class SurveyCheckElementViewModel : BaseChildViewModel
{
    bool _isActive;

    public SurveyCheckElementViewModel(string text, int id, bool isRadioButton, IMvxCommand selectCommand)
    {
        Text = text;
        Id = id;
        SelectCommand = selectCommand;
        IsRadioButton = isRadioButton;
    }

    public string Text { get; }

    /// <summary>
    /// A new RichText is created on every read.
    /// </summary>
    public RichText CheckBoxText => new(Text);

    public bool IsActive
    {
        get => _isActive;
        set => SetProperty(ref _isActive, value);
    }

    public int Id { get; }

    /// <summary>
    /// True for single-choice surveys, so the view can draw a radio button.
    /// </summary>
    public bool IsRadioButton { get; }

    public IMvxCommand SelectCommand { get; }
}
