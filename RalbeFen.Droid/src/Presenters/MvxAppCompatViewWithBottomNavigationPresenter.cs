/*
 * Extends the MvvmCross Android presenter with custom show and close handlers for a bottom
 * navigation host, root and animated activities, and animated fragments. RegisterAttributeTypes
 * binds each presentation attribute type to its show and close actions. GetPresentationAttribute
 * picks one attribute per request, and that choice routes the request to those actions. Every Show
 * call first removes a visible short notification fragment. ChangePresentation handles pop-to-root
 * hints and switches bottom navigation tabs for page hints. Fragment requests made while a
 * non-BaseView activity is on top are postponed until that activity has been destroyed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using Google.Android.Material.Navigation;
using RalbeFen.Core;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Navigation.Hints;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Interfaces;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using RalbeFen.Droid.Controls;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Droid.Presenters.Requests;
using RalbeFen.Droid.Utils;
using RalbeFen.Droid.Views;
using RalbeFen.Droid.Views.Main;
using RalbeFen.Utils;
using MvvmCross;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Presenters.Attributes;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;
using IMvxOverridePresentationAttribute = MvvmCross.Presenters.IMvxOverridePresentationAttribute;

namespace RalbeFen.Droid.Presenters
{
    public class MvxAppCompatViewWithBottomNavigationPresenter : MvxAndroidViewPresenter
    {
        /// <summary>
        /// Tab limit for the bottom navigation: once a MainView or QuickMainView holds this many
        /// items, no more items are added.
        /// </summary>
        const int MAX_BOTTOM_NAVIGATION_ITEMS_COUNT = 5;
        const int MAX_BOTTOM_NAVIGATION_ITEMS_COUNT_FOR_QUICK = 5;
        /// <summary>
        /// Minimum number of seconds between two app restarts triggered by RestartAppIfNecessary.
        /// </summary>
        const int RESTART_APP_TIMESTAMP_IN_SECONDS = 5;

        /// <summary>
        /// Time of the last restart. It stays null until the first restart, so the first attempt is
        /// never throttled.
        /// </summary>
        private DateTime? _lastSavedTimeForRestartApp = null;

        public MvxAppCompatViewWithBottomNavigationPresenter(IEnumerable<Assembly> androidViewAssemblies)
            : base(androidViewAssemblies)
        {
        }

        /// <summary>
        /// Each Register call pairs a show action with a close action for one attribute type. The
        /// three animated modal activity attributes share ShowModalActivity and
        /// CloseActivityWithAnimation, so each differs only in the animation ids it carries.
        /// </summary>
        public override void RegisterAttributeTypes()
        {
            base.RegisterAttributeTypes();

            AttributeTypesToActionsDictionary
                .Register<MvxBottomNavigationViewPresentationAttribute>(
                    ShowBottomNavigationFragment, CloseFragment);
            AttributeTypesToActionsDictionary.Register<RootActivityPresentationAttribute>(
                    ShowRootActivity, CloseActivityWithAnimation);
            AttributeTypesToActionsDictionary.Register<RightAnimationPresentationAttribute>(
                ShowModalActivity, CloseActivityWithAnimation);
            AttributeTypesToActionsDictionary.Register<BottomAnimationPresentationAttribute>(
                ShowModalActivity, CloseActivityWithAnimation);
            AttributeTypesToActionsDictionary.Register<NoAnimationPresentationAttribute>(
                ShowModalActivity, CloseActivityWithAnimation);
            AttributeTypesToActionsDictionary.Register<MainFragmentPresentationAttribute>(
                ShowFragment, CloseFragment);
            AttributeTypesToActionsDictionary.Register<RightAnimationFragmentPresentationAttribute>(
                ShowFragment, CloseFragment);
            AttributeTypesToActionsDictionary.Register<BottomAnimationFragmentPresentationAttribute>(
                ShowFragment, CloseFragment);
            AttributeTypesToActionsDictionary.Register<ShortNotificationAnimationPresentationAttribute>(
                    ShowFragment, CloseFragment);
        }

        /// <summary>
        /// Resolves the attribute in this order: an override from the view, a default when the view
        /// declares none, and a context match when it declares several. If nothing matches, the
        /// first declared attribute is used.
        /// </summary>
        public override MvxBasePresentationAttribute GetPresentationAttribute(MvxViewModelRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            var viewType = ViewsContainer?.GetViewType(request.ViewModelType);
            if (viewType == null)
                throw new InvalidOperationException($"Could not get view type for ViewModel Type: {request.ViewModelType}");

            // An override returned here bypasses all attribute matching below, and its ViewType is
            // not set by this method.
            var overriddenAttribute = GetOverridePresentationAttribute(request, viewType);
            if (overriddenAttribute != null)
                return overriddenAttribute;


            IList<MvxBasePresentationAttribute> presentationAttributes = viewType
                .GetCustomAttributes<MvxBasePresentationAttribute>(true)
                .ToList();

            if (presentationAttributes.Count <= 0)
                return CreatePresentationAttribute(request.ViewModelType, viewType);

            MvxBasePresentationAttribute baseAttribute = null;
            // With one attribute there is nothing to choose, so matching runs only when several
            // are declared.
            if (presentationAttributes.Count > 1)
            {
                IEnumerable<MvxFragmentPresentationAttribute> fragmentPresentationAttributes = presentationAttributes.OfType<MvxFragmentPresentationAttribute>();

                IEnumerable<MvxFragmentPresentationAttribute> fragmentAttributes = fragmentPresentationAttributes
                    .Where(att => att.FragmentHostViewType != null);

                // First pass: the first fragment-hosted attribute whose host fragment is visible
                // and already holds its content container wins. A view pager attribute wins on
                // visibility alone.
                foreach (var att in fragmentAttributes)
                {
                    Fragment fragment = GetFragmentByViewType(att.FragmentHostViewType);
                    if (fragment is object && fragment.IsVisible)
                    {
                        if (fragment.View.FindViewById(att.FragmentContentId) is object || att is MvxViewPagerFragmentPresentationAttribute)
                        {
                            baseAttribute = att;
                            break;
                        }
                    }
                }

                // Second pass: consider only attributes hosted by the activity whose view model
                // type matches the current activity. Each is accepted if the current activity
                // contains the container its kind needs.
                if (baseAttribute is null)
                {
                    Type currentActivityHostViewModelType = GetCurrentActivityViewModelType();

                    foreach (var att in fragmentPresentationAttributes.Where(att =>
                    att.ActivityHostViewModelType != null &&
                     att.ActivityHostViewModelType == currentActivityHostViewModelType))
                    {
                        if (att is MvxTabLayoutPresentationAttribute mvxTabLayoutPresentationAttribute
                            && CurrentActivity.FindViewById(mvxTabLayoutPresentationAttribute.TabLayoutResourceId) != null)
                        {
                            baseAttribute = att;
                            break;
                        }

                        if (att is MvxViewPagerFragmentPresentationAttribute mvxViewPagerFragmentPresentationAttribute
                            && CurrentActivity.FindViewById(mvxViewPagerFragmentPresentationAttribute.ViewPagerResourceId) != null)
                        {
                            baseAttribute = att;
                            break;
                        }

                        if (att is MvxBottomNavigationViewPresentationAttribute mvxBottomNavigationViewPresentationAttribute
                            && CurrentActivity.FindViewById(mvxBottomNavigationViewPresentationAttribute.BottomNavigationResourceId) != null)
                        {
                            baseAttribute = att;
                            break;
                        }

                        // Applies to every attribute kind, including tab, pager and bottom
                        // navigation attributes whose specific container was missing.
                        if (CurrentActivity.FindViewById(att.FragmentContentId) != null)
                        {
                            baseAttribute = att;
                            break;
                        }
                    }
                }
            }

            if (baseAttribute == null)
                baseAttribute = presentationAttributes.FirstOrDefault();

            if (baseAttribute == null)
                return CreatePresentationAttribute(request.ViewModelType, viewType);

            // The chosen attribute carries the concrete view type into the show and close actions.
            baseAttribute.ViewType = viewType;
            return baseAttribute;
        }

        /// <summary>
        /// Removing the notification before delegating keeps a short notification from staying on
        /// top of whatever is shown next.
        /// </summary>
        public override Task<bool> Show(MvxViewModelRequest request)
        {
            PopNotificationFromCurrentFragmentManagerIfExist(request);

            return base.Show(request);
        }

        /// <summary>
        /// Fragments can only be placed into a BaseView. If another activity is on top, the request
        /// is retried once that activity has been destroyed.
        /// </summary>
        protected override Task<bool> ShowFragment(Type view, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            if (CurrentActivity == null)
                return Task.FromResult(false);

            // Defers only when the resolved top-activity tracker is a CustomCurrentTopActivity.
            // Otherwise the activity is still finished and true is returned, but no retry is
            // scheduled.
            if (CurrentActivity is not BaseView)
            {
                if (MvvmCross.Mvx.IoCProvider.TryResolve(out IMvxAndroidCurrentTopActivity currentTopActivity))
                {
                    if (currentTopActivity is CustomCurrentTopActivity customApplicationCallbacksCurrentTopActivity)
                    {
                        customApplicationCallbacksCurrentTopActivity.ActionAfterActivityDestroyed = () =>
                        {
                            // The callback clears itself before re-entering ShowFragment, so it
                            // runs once. A second non-BaseView activity would register a fresh
                            // one.
                            customApplicationCallbacksCurrentTopActivity.ActionAfterActivityDestroyed = null;
                            ShowFragment(view, attribute, request);
                        };
                    }
                }
                CurrentActivity.Finish();

                // Reports success although the fragment has not been shown yet; it appears only
                // after the retry.
                return Task.FromResult(true);
            }

            return base.ShowFragment(view, attribute, request);
        }

        public override async Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            // Walks the view list from the newest entry backwards, closing each view model and
            // finishing each BaseView until the root view model type is reached. If that type is
            // absent, every entry is closed.
            if (hint is PopToRootHint rootHint)
            {
                for (int i = MainApplication.ViewList.Count - 1; i >= 0; --i)
                {
                    // Matches on the exact runtime type, so a subclass of RootViewModel does not
                    // stop the walk.
                    if (MainApplication.ViewList[i].ViewModel.GetType() == rootHint.RootViewModel)
                    {
                        break;
                    }

                    if (MainApplication.ViewList[i].ViewModel is BaseViewModel baseViewModel)
                    {
                        await baseViewModel.Close();
                    }

                    if (MainApplication.ViewList[i] is BaseView baseView)
                    {
                        baseView.Finish();
                    }
                }
                return true;
            }
            // Only page hints handled by the bottom navigation are dealt with here; any other hint
            // goes to the base presenter.
            if (hint is not MvxPagePresentationHint pagePresentationHint)
                return await base.ChangePresentation(hint);

            // Tab switching applies only inside the two main activities. Elsewhere the hint is
            // rejected without a base fallback.
            if (CurrentActivity is not MainView and not QuickMainView)
                return false;

            var request = CreateRequestFromHint(pagePresentationHint);
            var attribute = GetPresentationAttribute(request);
            if (attribute is not MvxBottomNavigationViewPresentationAttribute bottomNavigationAttribute)
                return await base.ChangePresentation(hint);

            var bottomNavigationView = FindMvxBottomNavigationViewInFragmentPresentation(bottomNavigationAttribute);

            if (bottomNavigationView == null)
                return await base.ChangePresentation(hint);

            // Returns false when the target view model has no tab, so no fragment transaction
            // runs.
            IMenuItem item = bottomNavigationView.FindItemByViewModel(pagePresentationHint.ViewModel);

            if (item == null)
                return false;

            // Flag 1 is the inclusive pop, so popping up to and including the first entry empties
            // the back stack before the tab fragment is shown.
            if (CurrentFragmentManager.BackStackEntryCount > 0)
            {
                string name = CurrentFragmentManager.GetBackStackEntryAt(0).Name;
                CurrentFragmentManager.PopBackStackImmediate(name, 1);
            }

            // A fresh request is built from the hint, so a parameter hint still reaches
            // OnFragmentChanged as a parameter request.
            PerformShowFragmentTransaction(CurrentFragmentManager, bottomNavigationAttribute, CreateRequestFromHint(pagePresentationHint));
            // Marking the item checked after the transaction keeps the highlighted tab in step
            // with the displayed fragment.
            bottomNavigationView.FindItemByViewModel(pagePresentationHint.ViewModel).SetChecked(true);
            return true;
        }

        /// <summary>
        /// For parameter requests, delivery of the parameter waits until the fragment's view model
        /// has been set, because the handler lives on that view model.
        /// </summary>
        protected override void OnFragmentChanged(FragmentTransaction fragmentTransaction, Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            base.OnFragmentChanged(fragmentTransaction, fragment, attribute, request);

            if (request is MvxChangePresentationParameterViewModelRequest parameterRequest && 
                fragment is IMoFragmentView mvxFragment)
            {
                mvxFragment.CallOnViewModelSet(new Action(() =>
                {
                    if (mvxFragment.ViewModel is IChangePresentationParameterHandlerViewModel  changePresentationParameterHandler)
                    {
                        changePresentationParameterHandler.OnChangedPresentation(parameterRequest.ChangePresentationParameter);
                    }
                }));
            }
        }

        /// <summary>
        /// While the back stack has entries, closes by popping the named entry instead of using
        /// base removal. The base path runs only on an empty back stack.
        /// </summary>
        protected override bool TryPerformCloseFragmentTransaction(FragmentManager fragmentManager, MvxFragmentPresentationAttribute fragmentAttribute)
        {
            try
            {
                if (fragmentManager.BackStackEntryCount > 0)
                {
                    var fragmentJavaName = fragmentAttribute.ViewType.FragmentJavaName();
                    // When PopBackStackImmediateName is not defined, then fragment is added with java name to the back stack
                    var popBackStackName = string.IsNullOrWhiteSpace(fragmentAttribute.PopBackStackImmediateName) ?
                        fragmentJavaName : fragmentAttribute.PopBackStackImmediateName;

                    // PopBackStack is asynchronous, so the fragment may still be attached when
                    // OnFragmentPopped is called.
                    fragmentManager.PopBackStack(popBackStackName, (int)fragmentAttribute.PopBackStackImmediateFlag);

                    // No transaction or fragment instance exists on this path, so both are passed
                    // as null.
                    OnFragmentPopped(null, null, fragmentAttribute);

                    return true;
                }

                return base.TryPerformCloseFragmentTransaction(fragmentManager, fragmentAttribute);
            }
            catch (Exception ex)
            {
                Core.Utils.Log.Exception(this, "Cannot close fragment transaction", ex, "TryPerformCloseFragmentTransaction");
                
                return false;
            }
        }

        /// <summary>
        /// Wraps notification removal so a failure there is logged and never blocks the Show that
        /// triggered it.
        /// </summary>
        private void PopNotificationFromCurrentFragmentManagerIfExist(MvxViewModelRequest request)
        {
            try
            {
                TryPopNotificationFromCurrentFragmentManager(request);
            }
            catch(Exception ex)
            {
                Core.Utils.Log.Exception(this, "Cannot pop notification from current fragment manager", ex, "PopNotificationFromCurrentFragmentManagerIfExist");
            }
        }

        private void TryPopNotificationFromCurrentFragmentManager(MvxViewModelRequest request)
        {
            // A missing fragment manager or no fragment under this tag means there is nothing to
            // remove.
            var fragment = CurrentFragmentManager?.FindFragmentByTag("ShortNotificationItemView");
            if (fragment == null)
                return;

            var fragmentAttribute = fragment as IMvxOverridePresentationAttribute;
            // Uses the notification fragment's own attribute when it supplies a fragment
            // attribute, otherwise a default ShortNotificationAnimationPresentationAttribute, for
            // the pop flag and the popped callback.
            var presentationAttribute = fragmentAttribute?.PresentationAttribute(request) as MvxFragmentPresentationAttribute
                ?? new ShortNotificationAnimationPresentationAttribute();

            // The back stack is popped by the notification tag here, not by a Java class name.
            if (CurrentFragmentManager.BackStackEntryCount > 0)
            {
                // When PopBackStackImmediateName is not defined, then fragment is added with java name to the back stack
                // so we need to remove it by the java name 
                CurrentFragmentManager.PopBackStack("ShortNotificationItemView", (int)presentationAttribute.PopBackStackImmediateFlag);
            }

            // The explicit removal runs even when nothing was popped. It commits immediately and
            // allows state loss, so it also works after the activity has saved its state.
            FragmentTransaction fragmentTransaction = CurrentFragmentManager.BeginTransaction();
            fragmentTransaction.Remove(fragment);
            fragmentTransaction.CommitNowAllowingStateLoss();

            OnFragmentPopped(fragmentTransaction, fragment, presentationAttribute);
        }

        /// <summary>
        /// Searches the host fragment first, then falls back to the host activity.
        /// </summary>
        private MvxBottomNavigationView FindMvxBottomNavigationViewInFragmentPresentation(MvxBottomNavigationViewPresentationAttribute bottomNavigationAttribute)
        {
            var bottomNavigationView = CheckForBottomNavigationViewInsideFragment(bottomNavigationAttribute);

            bottomNavigationView = CheckForBottomNavigationViewInsideActivity(bottomNavigationAttribute, bottomNavigationView);

            return bottomNavigationView;
        }

        private MvxBottomNavigationView CheckForBottomNavigationViewInsideActivity(MvxBottomNavigationViewPresentationAttribute bottomNavigationAttribute, MvxBottomNavigationView bottomNavigationView)
        {
            // The activity is searched only when the fragment search found nothing and the
            // attribute names a host activity view model type.
            if (bottomNavigationView == null)
            {
                if (bottomNavigationAttribute?.ActivityHostViewModelType != null)
                {
                    bottomNavigationView = CurrentActivity?.FindViewById<MvxBottomNavigationView>(bottomNavigationAttribute.BottomNavigationResourceId);
                }
            }

            return bottomNavigationView;
        }

        private MvxBottomNavigationView CheckForBottomNavigationViewInsideFragment(MvxBottomNavigationViewPresentationAttribute bottomNavigationAttribute)
        {
            // Without a host fragment type, the activity lookup is the only option.
            if (bottomNavigationAttribute.FragmentHostViewType == null)
                return null;

            Fragment fragment = GetFragmentByViewType(bottomNavigationAttribute.FragmentHostViewType);
            MvxBottomNavigationView bottomNavigationView = fragment?.View?.FindViewById<MvxBottomNavigationView>(bottomNavigationAttribute.BottomNavigationResourceId);
            return bottomNavigationView;
        }

        /// <summary>
        /// Calls the base close, then overrides the transition of whatever activity is current with
        /// the attribute's finish animations. The base task is returned as is.
        /// </summary>
        private Task<bool> CloseActivityWithAnimation(IMvxViewModel viewModel, BaseActivityAnimationPresentationAttribute attribute)
        {
            var task = base.CloseActivity(viewModel, attribute);
            {
                CurrentActivity?.OverridePendingTransition(
                    attribute.OnFinishEnterAnimation,
                    attribute.OnFinishExitAnimation);
            }
            return task;
        }

        /// <summary>
        /// Same pattern for opening: the base activity start runs first, then the attribute's
        /// create animations replace the default transition.
        /// </summary>
        private Task<bool> ShowModalActivity(Type view, BaseActivityAnimationPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var task = base.ShowActivity(view, attribute, request);
            {
                CurrentActivity?.OverridePendingTransition(
                    attribute.OnCreateEnterAnimation,
                    attribute.OnCreateExitAnimation);
            }
            return task;
        }

        /// <summary>
        /// Starts the target as the root of a new task, with ClearTask removing every activity of
        /// the existing task. It always reports success.
        /// </summary>
        private Task<bool> ShowRootActivity(Type view,
            RootActivityPresentationAttribute attribute,
            MvxViewModelRequest request)
        {
            var intent = CreateIntentForRequest(request);

            if (attribute.Extras != null)
                intent.PutExtras(attribute.Extras);

            // SetFlags replaces any flags the intent already had rather than adding to them.
            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            ShowIntent(intent, CreateActivityTransitionOptions(intent, attribute, request));
            {
                CurrentActivity?.OverridePendingTransition(
                    attribute.OnCreateEnterAnimation,
                    attribute.OnCreateExitAnimation);
            }
            return Task.FromResult(true);
        }

        #region BottomNavigation

        /// <summary>
        /// If fragment is shown, we need add new navigation item into navigation view on host activity.
        /// Two variants are possible:
        /// 1. MvxBottomNavigationView is inside Fragment from LayoutId, we need to find bottom navigation view inside host fragment (from LayoutId property)
        /// 2. MvxBottomNavigationView is inside Activity from LayoutId, we need to find bottom navigation view inside host activity (from LayoutId property)
        /// </summary>
        protected virtual Task<bool> ShowBottomNavigationFragment(Type view, MvxBottomNavigationViewPresentationAttribute attribute, MvxViewModelRequest request)
        {
            // If no bottom navigation view exists, the outcome depends on the current activity.
            // Outside MainView and QuickMainView the request is dropped and a throttled restart
            // may run. Inside them a missing view is an error.
            var bottomNavigationView = FindMvxBottomNavigationViewInFragmentPresentation(attribute);

            if (bottomNavigationView == null)
            {
                if (!CanAddBottomNavigationItem())
                {
                    return Task.FromResult(false);
                }

                throw new Exception("MvxBottomNavigationView not found");
            }

            // Example: a MainView whose navigation already holds 5 items rejects a sixth tab and
            // returns false.
            if (bottomNavigationView.ItemCount == MAX_BOTTOM_NAVIGATION_ITEMS_COUNT && CurrentActivity is MainView ||
                bottomNavigationView.ItemCount == MAX_BOTTOM_NAVIGATION_ITEMS_COUNT && CurrentActivity is QuickMainView)
                return Task.FromResult(false);



            string title = attribute.Title;
            // Each accepted request adds a new menu item titled from the attribute. It is not
            // checked whether the view model already has an item.
            IMenuItem item = bottomNavigationView.Menu.Add(title);

            // When DrawableItemId is left at int.MinValue, no icon is set.
            if (attribute.DrawableItemId != int.MinValue && item != null)
                item.SetIcon(attribute.DrawableItemId);

            bottomNavigationView.AddItem(item, request.ViewModelType);

            // Only the first tab shows its fragment right away; later tabs are shown when a page
            // hint selects them.
            if (bottomNavigationView.ItemCount == 1)
                PerformShowFragmentTransaction(CurrentFragmentManager, attribute, request);

            return Task.FromResult(true);
        }

        /// <summary>
        /// Returns true only in the two main activities. Any other activity triggers
        /// RestartAppIfNecessary and returns false.
        /// </summary>
        private bool CanAddBottomNavigationItem()
        {
            if (CurrentActivity is MainView or QuickMainView)
                return true;

            RestartAppIfNecessary();

            return false;
        }

        private void RestartAppIfNecessary()
        {
            // Example: after a restart at t=0s, a call at t=3s returns here because 3 < 5, while a
            // call at t=6s proceeds.
            if (_lastSavedTimeForRestartApp.HasValue && (RalbeFen.Utils.TimeProvider.Current.Now - _lastSavedTimeForRestartApp.Value).TotalSeconds < RESTART_APP_TIMESTAMP_IN_SECONDS)
                return;

            // The restart time is recorded only when an IAppStart can be resolved, so an
            // unresolved start does not open the throttle window.
            if (!Mvx.IoCProvider.TryResolve(out IAppStart appStart))
                return;

            _lastSavedTimeForRestartApp = RalbeFen.Utils.TimeProvider.Current.Now;
            // The current activity is finished before the app start sequence is run again.
            CurrentActivity.Finish();

            appStart?.StartAgain();
        }

        #endregion

        /// <summary>
        /// Keeps the parameter of a ChangePresentationWithParameterPagePresentationHint by wrapping
        /// it in a request subclass, which OnFragmentChanged later detects. Other hints produce a
        /// plain request for the view model.
        /// </summary>
        internal static MvxViewModelRequest CreateRequestFromHint(MvxPagePresentationHint hint)
        {
            if (hint is ChangePresentationWithParameterPagePresentationHint  withParameterPagePresentationHint)
            {
                var request = new MvxChangePresentationParameterViewModelRequest(hint.ViewModel)
                {
                    ChangePresentationParameter = withParameterPagePresentationHint.ChangePresentationParameter
                };
                return request;
            }

            return new MvxViewModelRequest(hint.ViewModel);
        }

    }
}
