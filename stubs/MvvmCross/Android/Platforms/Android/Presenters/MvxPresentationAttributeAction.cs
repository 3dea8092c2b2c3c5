// Stands in for MvvmCross's Android platform (MvxPresentationAttributeAction and the Register extension): how a
// presenter shows and closes the views whose presentation attribute is of one type.
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Presenters;

public class MvxPresentationAttributeAction
{
    public Func<Type, MvxBasePresentationAttribute, MvxViewModelRequest, Task<bool>> ShowAction { get; set; }

    public Func<IMvxViewModel, MvxBasePresentationAttribute, Task<bool>> CloseAction { get; set; }
}

public static class MvxPresentationAttributeActionDictionaryExtensions
{
    public static void Register<TMvxPresentationAttribute>(this IDictionary<Type, MvxPresentationAttributeAction> dictionary,
        Func<Type, TMvxPresentationAttribute, MvxViewModelRequest, Task<bool>> showAction,
        Func<IMvxViewModel, TMvxPresentationAttribute, Task<bool>> closeAction)
        where TMvxPresentationAttribute : MvxBasePresentationAttribute
        => dictionary[typeof(TMvxPresentationAttribute)] = new MvxPresentationAttributeAction
        {
            ShowAction = (view, attribute, request) => showAction(view, (TMvxPresentationAttribute)attribute, request),
            CloseAction = (viewModel, attribute) => closeAction(viewModel, (TMvxPresentationAttribute)attribute)
        };
}
