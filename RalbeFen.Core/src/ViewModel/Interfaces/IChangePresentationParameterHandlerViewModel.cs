/*
 * View models that react to a changed presentation parameter of any type.
 */
namespace RalbeFen.Core.ViewModel.Interfaces
{
    public interface IChangePresentationParameterHandlerViewModel
    {
        void OnChangedPresentation(object parameter);
    }
}
