/*
 * Page presentation hint for a view-model type that also carries an optional, untyped parameter
 * for a presenter changing how that page is shown.
 */
using MvvmCross.Presenters.Hints;

namespace RalbeFen.Core.Utils.Navigation.Hints;

public class ChangePresentationWithParameterPagePresentationHint : MvxPagePresentationHint
{
    public ChangePresentationWithParameterPagePresentationHint(Type viewModel, object? changePresentationParameter) : base(viewModel)
    {
        ChangePresentationParameter = changePresentationParameter;
    }

    public object? ChangePresentationParameter { get; }
}
