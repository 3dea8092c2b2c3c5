// Stands in for MvvmCross's Android platform (MvxViewsContainer): which view shows which view model. A view
// (activity or fragment implementing IMvxView) shows the view model of its generic base (BaseView<TViewModel>,
// MvxActivity<TViewModel>, MvxFragment<TViewModel>...); otherwise names pair up: XViewModel with XView.
using System.Reflection;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Views;

public class MvxViewsContainer
{
    private readonly List<Type> _views;
    private readonly Dictionary<Type, Type> _viewTypes = new();

    public MvxViewsContainer(IEnumerable<Assembly> viewAssemblies)
    {
        _views = viewAssemblies.Distinct().SelectMany(LoadableTypes)
            .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && typeof(IMvxView).IsAssignableFrom(t)).ToList();
        foreach (var view in _views)
        {
            if (GenericViewModelTypeOf(view) is { } viewModelType)
                _viewTypes.TryAdd(viewModelType, view);
        }
    }

    public Type GetViewType(Type viewModelType)
    {
        if (viewModelType == null)
            return null;
        if (_viewTypes.TryGetValue(viewModelType, out var viewType))
            return viewType;
        var name = viewModelType.Name.EndsWith("ViewModel") ? viewModelType.Name[..^"Model".Length] : null;
        viewType = _views.FirstOrDefault(v => v.Name == name);
        if (viewType != null)
            _viewTypes[viewModelType] = viewType;
        return viewType;
    }

    /// <summary>The view model type a view shows: from its generic base, else the loaded XViewModel for an XView.</summary>
    public static Type ViewModelTypeOf(Type viewType)
    {
        if (GenericViewModelTypeOf(viewType) is { } viewModelType)
            return viewModelType;
        var name = viewType.Name + "Model";
        return AppDomain.CurrentDomain.GetAssemblies().SelectMany(LoadableTypes)
            .FirstOrDefault(t => t.Name == name && !t.IsAbstract && typeof(IMvxViewModel).IsAssignableFrom(t));
    }

    private static Type GenericViewModelTypeOf(Type viewType)
    {
        for (var type = viewType; type != null; type = type.BaseType)
        {
            if (type.IsGenericType && type.GetGenericArguments() is [var argument] && !argument.IsGenericParameter
                && typeof(IMvxViewModel).IsAssignableFrom(argument))
                return argument;
        }

        return null;
    }

    private static IEnumerable<Type> LoadableTypes(Assembly assembly)
    {
        try
        {
            return assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            return e.Types.Where(t => t != null);
        }
    }
}
