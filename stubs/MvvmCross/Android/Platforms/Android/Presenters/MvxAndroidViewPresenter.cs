// Stands in for MvvmCross's Android platform (MvxAndroidViewPresenter). Show finds the view registered for the
// request's view model type (MvxViewsContainer), its presentation attribute (the view's override, else its
// declared attribute, else a default for activities or fragments) and runs the show action registered for the
// attribute's type. An activity is started through StartActivity(Intent) on the top activity (else on the
// application context) with the request kept for it (MvxViewModelRequestStore), so the started activity gets
// the request's view model instance. A fragment is created, handed the view model and put into its host's
// container by a fragment transaction; when its host activity is not on top, the host is shown first and the
// fragment follows once the host has started. Closing a view model runs the close action of its attribute.
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Fragment.App;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Attributes;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Presenters;

public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
{
    private IDictionary<Type, MvxPresentationAttributeAction> _attributeTypesToActionsDictionary;
    private (MvxViewModelRequest Request, Type HostViewModelType) _pending;

    public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
    {
        ViewsContainer = new MvxViewsContainer(androidViewAssemblies);
    }

    public MvxViewsContainer ViewsContainer { get; }

    public IDictionary<Type, MvxPresentationAttributeAction> AttributeTypesToActionsDictionary
    {
        get
        {
            if (_attributeTypesToActionsDictionary == null)
            {
                _attributeTypesToActionsDictionary = new Dictionary<Type, MvxPresentationAttributeAction>();
                RegisterAttributeTypes();
            }

            return _attributeTypesToActionsDictionary;
        }
    }

    protected virtual Activity CurrentActivity
        => Mvx.IoCProvider.TryResolve(out IMvxAndroidCurrentTopActivity topActivity) ? topActivity.Activity : null;

    protected virtual FragmentManager CurrentFragmentManager => (CurrentActivity as FragmentActivity)?.SupportFragmentManager;

    /// <summary>
    /// Only the activity and fragment attributes are registered in this stub, while MvvmCross also
    /// registers more, such as the dialog-fragment attribute.
    /// </summary>
    public virtual void RegisterAttributeTypes()
    {
        AttributeTypesToActionsDictionary.Register<MvxActivityPresentationAttribute>(ShowActivity, CloseActivity);
        AttributeTypesToActionsDictionary.Register<MvxFragmentPresentationAttribute>(ShowFragment, CloseFragment);
    }

    public virtual Task<bool> Show(MvxViewModelRequest request)
    {
        var attribute = GetPresentationAttribute(request);
        attribute.ViewModelType ??= request.ViewModelType;
        return GetPresentationAttributeAction(attribute).ShowAction(attribute.ViewType, attribute, request);
    }

    /// <summary>
    /// Only close hints are handled in this stub, and every other hint returns false; MvvmCross
    /// first offers the hint to the handlers added with AddPresentationHintHandler.
    /// </summary>
    public virtual async Task<bool> ChangePresentation(MvxPresentationHint hint)
    {
        if (hint is MvxClosePresentationHint closeHint)
            return await Close(closeHint.ViewModelToClose);
        return false;
    }

    public virtual Task<bool> Close(IMvxViewModel viewModel)
    {
        var attribute = GetPresentationAttribute(new MvxViewModelInstanceRequest(viewModel));
        return GetPresentationAttributeAction(attribute).CloseAction(viewModel, attribute);
    }

    /// <summary>The action registered for the attribute's type, else for its nearest base type.</summary>
    protected virtual MvxPresentationAttributeAction GetPresentationAttributeAction(MvxBasePresentationAttribute attribute)
    {
        for (var type = attribute.GetType(); type != null; type = type.BaseType)
        {
            if (AttributeTypesToActionsDictionary.TryGetValue(type, out var action))
                return action;
        }

        throw new KeyNotFoundException($"The type {attribute.GetType().Name} is not configured in the presenter dictionary");
    }

    public virtual MvxBasePresentationAttribute GetPresentationAttribute(MvxViewModelRequest request)
    {
        var viewType = ViewsContainer.GetViewType(request.ViewModelType)
                       ?? throw new InvalidOperationException($"Could not get view type for ViewModel Type: {request.ViewModelType}");
        var attribute = GetOverridePresentationAttribute(request, viewType)
                        ?? viewType.GetCustomAttributes<MvxBasePresentationAttribute>(true).FirstOrDefault();
        if (attribute == null)
            return CreatePresentationAttribute(request.ViewModelType, viewType);
        attribute.ViewType ??= viewType;
        attribute.ViewModelType ??= request.ViewModelType;
        return attribute;
    }

    /// <summary>For a view that chooses its presentation per request: the attribute a fresh instance of it returns.</summary>
    public virtual MvxBasePresentationAttribute GetOverridePresentationAttribute(MvxViewModelRequest request, Type viewType)
    {
        if (viewType == null || !typeof(IMvxOverridePresentationAttribute).IsAssignableFrom(viewType))
            return null;
        var attribute = ((IMvxOverridePresentationAttribute)Activator.CreateInstance(viewType)).PresentationAttribute(request);
        if (attribute == null)
            return null;
        attribute.ViewType ??= viewType;
        attribute.ViewModelType ??= request.ViewModelType;
        return attribute;
    }

    public virtual MvxBasePresentationAttribute CreatePresentationAttribute(Type viewModelType, Type viewType)
    {
        if (typeof(Fragment).IsAssignableFrom(viewType))
            return new MvxFragmentPresentationAttribute(GetCurrentActivityViewModelType()) { ViewType = viewType, ViewModelType = viewModelType };
        return new MvxActivityPresentationAttribute { ViewType = viewType, ViewModelType = viewModelType };
    }

    protected virtual Type GetCurrentActivityViewModelType() => (CurrentActivity as IMvxView)?.ViewModel?.GetType();

    #region Activities

    protected virtual Task<bool> ShowActivity(Type view, MvxActivityPresentationAttribute attribute, MvxViewModelRequest request)
    {
        var intent = CreateIntentForRequest(request);
        if (attribute.Extras != null)
            intent.PutExtras(attribute.Extras);
        ShowIntent(intent, CreateActivityTransitionOptions(intent, attribute, request));
        return Task.FromResult(true);
    }

    /// <summary>An intent for the view of the request's view model type, carrying the request.</summary>
    protected virtual Intent CreateIntentForRequest(MvxViewModelRequest request)
    {
        var viewType = ViewsContainer.GetViewType(request.ViewModelType)
                       ?? throw new InvalidOperationException($"Could not get view type for ViewModel Type: {request.ViewModelType}");
        var intent = new Intent(global::Android.App.Application.Context, viewType);
        MvxViewModelRequestStore.Put(intent, request);
        return intent;
    }

    protected virtual Bundle CreateActivityTransitionOptions(Intent intent, MvxActivityPresentationAttribute attribute, MvxViewModelRequest request) => null;

    /// <summary>
    /// The transition-options bundle is ignored in this stub, unlike MvvmCross, which passes it on
    /// to StartActivity.
    /// </summary>
    protected virtual void ShowIntent(Intent intent, Bundle bundle)
    {
        var activity = CurrentActivity;
        if (activity == null)
            global::Android.App.Application.Context.StartActivity(intent);
        else
            activity.StartActivity(intent);
    }

    protected virtual Task<bool> CloseActivity(IMvxViewModel viewModel, MvxActivityPresentationAttribute attribute)
    {
        if (CurrentActivity is not IMvxView currentView || currentView.ViewModel != viewModel)
            return Task.FromResult(false);
        CurrentActivity.Finish();
        return Task.FromResult(true);
    }

    /// <summary>Called by an MvxActivity once it has started: a fragment waiting for this host is shown now.</summary>
    public virtual void OnActivityStarted(Activity activity)
    {
        var (request, hostViewModelType) = _pending;
        if (request == null || (activity as IMvxView)?.ViewModel?.GetType() != hostViewModelType)
            return;
        _pending = default;
        _ = Show(request);
    }

    #endregion

    #region Fragments

    protected virtual Task<bool> ShowFragment(Type view, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
    {
        if (attribute.FragmentHostViewType != null)
        {
            var fragmentHost = GetFragmentByViewType(attribute.FragmentHostViewType)
                               ?? throw new InvalidOperationException($"Fragment host not found when trying to show View {view.Name} as Nested Fragment");
            PerformShowFragmentTransaction(fragmentHost.ChildFragmentManager, attribute, request);
            return Task.FromResult(true);
        }

        var currentHostViewModelType = GetCurrentActivityViewModelType();
        attribute.ActivityHostViewModelType ??= currentHostViewModelType;
        if (attribute.ActivityHostViewModelType != currentHostViewModelType)
        {
            _pending = (request, attribute.ActivityHostViewModelType);
            return Show(new MvxViewModelRequest(attribute.ActivityHostViewModelType));
        }

        PerformShowFragmentTransaction(CurrentFragmentManager, attribute, request);
        return Task.FromResult(true);
    }

    protected virtual void PerformShowFragmentTransaction(FragmentManager fragmentManager, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
    {
        var fragmentName = attribute.Tag ?? attribute.ViewType.FragmentJavaName();
        var fragment = (Fragment)Activator.CreateInstance(attribute.ViewType);
        if (fragment is IMvxView view)
            view.ViewModel = GetViewModel(request);

        var fragmentTransaction = fragmentManager.BeginTransaction();
        if (attribute.EnterAnimation != int.MinValue || attribute.ExitAnimation != int.MinValue
            || attribute.PopEnterAnimation != int.MinValue || attribute.PopExitAnimation != int.MinValue)
            fragmentTransaction.SetCustomAnimations(attribute.EnterAnimation, attribute.ExitAnimation, attribute.PopEnterAnimation, attribute.PopExitAnimation);
        if (attribute.AddToBackStack)
            fragmentTransaction.AddToBackStack(fragmentName);
        fragmentTransaction.Replace(attribute.FragmentContentId, fragment, fragmentName);
        fragmentTransaction.CommitAllowingStateLoss();
        OnFragmentChanged(fragmentTransaction, fragment, attribute, request);
    }

    /// <summary>The request's view model instance, else one loaded for its view model type.</summary>
    protected virtual IMvxViewModel GetViewModel(MvxViewModelRequest request)
    {
        if (request is MvxViewModelInstanceRequest { ViewModelInstance: { } instance })
            return instance;
        return Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null);
    }

    protected virtual void OnFragmentChanged(FragmentTransaction fragmentTransaction, Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
    {
    }

    protected virtual void OnFragmentPopped(FragmentTransaction fragmentTransaction, Fragment fragment, MvxFragmentPresentationAttribute attribute)
    {
    }

    protected virtual Task<bool> CloseFragment(IMvxViewModel viewModel, MvxFragmentPresentationAttribute attribute)
    {
        if (attribute.FragmentHostViewType != null && GetFragmentByViewType(attribute.FragmentHostViewType) is { } fragmentHost
            && TryPerformCloseFragmentTransaction(fragmentHost.ChildFragmentManager, attribute))
            return Task.FromResult(true);
        if (CurrentFragmentManager is { } fragmentManager && TryPerformCloseFragmentTransaction(fragmentManager, attribute))
            return Task.FromResult(true);
        CurrentActivity?.Finish();
        return Task.FromResult(true);
    }

    /// <summary>Pops the fragment's back-stack entry when there are entries, else removes the fragment by its tag.</summary>
    protected virtual bool TryPerformCloseFragmentTransaction(FragmentManager fragmentManager, MvxFragmentPresentationAttribute fragmentAttribute)
    {
        var fragmentName = fragmentAttribute.Tag ?? fragmentAttribute.ViewType.FragmentJavaName();
        if (fragmentManager.BackStackEntryCount > 0)
        {
            var popBackStackName = string.IsNullOrWhiteSpace(fragmentAttribute.PopBackStackImmediateName) ? fragmentName : fragmentAttribute.PopBackStackImmediateName;
            fragmentManager.PopBackStackImmediate(popBackStackName, (int)fragmentAttribute.PopBackStackImmediateFlag);
            OnFragmentPopped(null, null, fragmentAttribute);
            return true;
        }

        if (fragmentManager.FindFragmentByTag(fragmentName) is not { } fragment)
            return false;
        var fragmentTransaction = fragmentManager.BeginTransaction();
        fragmentTransaction.Remove(fragment);
        fragmentTransaction.CommitAllowingStateLoss();
        OnFragmentPopped(fragmentTransaction, fragment, fragmentAttribute);
        return true;
    }

    protected virtual Fragment GetFragmentByViewType(Type type) => CurrentFragmentManager?.FindFragmentByTag(type.FragmentJavaName());

    #endregion
}
